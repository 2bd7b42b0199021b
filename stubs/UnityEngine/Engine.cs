// Stand-in for the Unity engine: objects that hold components, and the engine's own part that
// loads a scene, runs Start, Update and OnMouseDown on the scripts, and swaps scenes.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Canvas : Component
    {
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public readonly List<Component> components = new List<Component>();

        /// <summary>
        /// A new object belongs to the scene that is being loaded.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    /// <summary>
    /// The host's side of the engine: scenes are built by the code registered under their names.
    /// </summary>
    public static class Engine
    {
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static string scene;
        internal static string next;

        /// <summary>
        /// Drops the old scene's objects, builds the new one and runs Start once on each component.
        /// Static fields keep their values.
        /// </summary>
        public static void Load(string name)
        {
            objects.Clear();
            scene = name;
            next = null;
            scenes[name]();
            foreach (GameObject o in objects.ToArray())
                foreach (Component c in o.components.ToArray())
                    Send(c, "Start");
        }

        /// <summary>
        /// One frame: Update on the components of each shown object, then a pending LoadScene.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (GameObject o in objects.ToArray())
                foreach (Component c in o.components.ToArray())
                    if (o.activeSelf)
                        Send(c, "Update");
            if (next != null)
                Load(next);
        }

        /// <summary>
        /// A mouse click: OnMouseDown on the components of a shown object.
        /// </summary>
        public static void Click(GameObject o)
        {
            if (o.activeSelf)
                foreach (Component c in o.components.ToArray())
                    Send(c, "OnMouseDown");
        }

        public static GameObject Find(string name)
        {
            return objects.Find(o => o.name == name);
        }

        static void Send(Component c, string message)
        {
            MethodInfo method = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null)
                method.Invoke(c, null);
        }
    }
}
