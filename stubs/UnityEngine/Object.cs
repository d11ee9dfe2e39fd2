// Stand-in for the Unity engine, which is not on these machines: only the members that the game's
// scripts call, doing for them what the engine does. See EngineHost for the host's side.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine owns. A destroyed object tests false, as in Unity, so a static
    /// Instance left over from a cleared scene reads as missing.
    /// </summary>
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;

        /// <summary>
        /// Nothing to do here: LoadScene only records the scene's name and unloads no object.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static void DestroyImmediate(Object obj)
        {
            if (obj is GameObject gameObject)
                gameObject.Destroy();
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
                component.destroyed = true;
            }
        }

        /// <summary>As in Unity, only components on objects active in the hierarchy are found.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object =>
            EngineHost.sceneObjects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().ToArray();

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            EngineHost.sceneObjects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            if (component is Transform newTransform && transform != null)
            {
                // Unity swaps the plain Transform for a RectTransform in place, keeping the hierarchy.
                newTransform.parent = transform.parent;
                foreach (Transform child in transform.children.ToArray())
                    child.parent = newTransform;
                transform.parent = null;
                components.Remove(transform);
                transform = newTransform;
            }
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>Searches this object, then its children depth first, skipping inactive ones as Unity does.</summary>
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy)
                return default;
            T own = GetComponent<T>();
            if (own != null)
                return own;
            foreach (Transform child in transform.children)
            {
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return default;
        }

        public static GameObject FindGameObjectWithTag(string tag) =>
            EngineHost.sceneObjects.FirstOrDefault(o => o.activeInHierarchy && o.tag == tag);

        internal void Destroy()
        {
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.Destroy();
            transform.parent = null;
            destroyed = true;
            foreach (Component component in components)
                component.destroyed = true;
            EngineHost.sceneObjects.Remove(this);
        }
    }
}
