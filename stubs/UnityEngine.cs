// A plain stand-in for the Unity engine and its UGUI Text: only what is called.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        public string name;
        private bool active = true;
        private readonly List<Component> components = new();

        public GameObject(string name) => this.name = name;

        /// <summary>
        /// Unlike Unity, adding a script here runs neither Awake nor OnEnable, even on an active
        /// object.
        /// </summary>
        public T AddComponent<T>() where T : Component
        {
            T component = System.Activator.CreateInstance<T>();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        // As in Unity, activating the object sends OnEnable to its scripts.
        public void SetActive(bool value)
        {
            if (value && !active)
            {
                foreach (Component component in components)
                {
                    // Only a non-public OnEnable is found here, while Unity also calls a public
                    // one.
                    component.GetType().GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
                }
            }
            active = value;
        }
    }

    public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

    public static class Application
    {
        public static string streamingAssetsPath => System.AppContext.BaseDirectory + "StreamingAssets";
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}
