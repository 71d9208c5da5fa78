// Stand-in for the Unity engine, written for this project: scene objects and their components.
// Only what the game's scripts call; nothing is rendered or simulated.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    /// <summary>An object of the open scene: its components, tag and active state.</summary>
    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = Attach(new Transform());
        }

        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        /// <summary>The obsolete spelling of activeSelf / SetActive that the scripts still use.</summary>
        public bool active
        {
            get => activeSelf;
            set => SetActive(value);
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>The first component assignable to T (a class or an interface), or null.</summary>
        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default;
        }

        public T AddComponent<T>() where T : Component, new() => Attach(new T());

        /// <summary>Calls the named method, public or private, on each of the object's scripts.</summary>
        public void SendMessage(string methodName) => Engine.Send(this, methodName);

        internal IEnumerable<Component> Components => components;

        T Attach<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            Engine.Added(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public string tag => gameObject.tag;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public static void print(object message) => Debug.Log(message);
    }

    public sealed class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

        public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
    }

    public sealed class Coroutine
    {
    }

    public sealed class WaitForSeconds
    {
        public WaitForSeconds(float seconds) => this.seconds = seconds;

        internal readonly float seconds;
    }
}
