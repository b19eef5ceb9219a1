// A plain stand-in for the Unity engine, not Unity itself: Object, Component, MonoBehaviour,
// GameObject and Transform, with only the members that the game's scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private string _name;
        public virtual string name { get => _name; set => _name = value; }

        /// <summary>Destroys the object at the end of the frame.</summary>
        public static void Destroy(GameObject obj) => Engine.Destroy(obj);

        /// <summary>The first T on an active object.</summary>
        public static T FindObjectOfType<T>() where T : Component
        {
            foreach (var o in Engine.Objects)
            {
                var found = o.activeSelf ? o.GetComponent<T>() : null;
                if (found != null) return found;
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        /// <summary>Runs the IEnumerator method of that name at once, up to its first yield.</summary>
        public void StartCoroutine(string methodName) => Engine.StartCoroutine(this, methodName);
        public void StopCoroutine(string methodName) => Engine.StopCoroutine(this, methodName);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        public Transform transform { get; }
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;

        /// <summary>Deactivating ends the object's coroutines once the step under way returns.</summary>
        public void SetActive(bool value)
        {
            if (!value) Engine.EndCoroutines(this);
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (var c in components)
                if (c is T found) return found;
            return null;
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        /// <summary>Nothing here rotates, so the object's own axes are the world's.</summary>
        public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
    }
}
