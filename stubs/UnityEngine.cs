// Stand-in for the Unity engine: only the members called here. The Java bridge reaches the
// Java side by its names.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        static readonly List<GameObject> all = new();
        readonly List<MonoBehaviour> components = new();
        public string name;

        public GameObject() => all.Add(this);

        public static GameObject Find(string name) => all.FindLast(o => o.name == name);

        // Awake runs at once, then Start, as the first frame would. Here an object has one component.
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            components.Add(component);
            SendMessage("Awake");
            SendMessage("Start");
            return component;
        }

        public void SendMessage(string methodName) =>
            components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
    }

    public class AndroidJavaObject(object target)
    {
        public void Call(string methodName, params object[] args) => target.GetType().GetMethod(methodName).Invoke(target, args);
    }

    public class AndroidJavaClass(string className)
    {
        readonly Type type = Type.GetType(className);

        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject(type.GetField(fieldName).GetValue(null));
    }
}
