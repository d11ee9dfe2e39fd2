// Stand-in for the Unity engine, which is not on these machines: only the members that the game's
// scripts call, doing for them what the engine does. See EngineHost for the host's side.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    /// <summary>
    /// Awake, Start and OnMouseDown are not members here: the engine finds them on the script by name.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => EngineHost.StartCoroutine(this, routine);
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;
        public Vector3 localPosition;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }

    public class Collider2D : Behaviour { }

    /// <summary>No rendering here, so playing a state shows nothing.</summary>
    public class Animator : Behaviour
    {
        public static int StringToHash(string name) => name.GetHashCode();

        public void Play(int stateNameHash, int layer, float normalizedTime) { }
    }

    /// <summary>No clips run here: once played, the animation stays playing.</summary>
    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
    }

    /// <summary>No sound device here, so playing is silent.</summary>
    public class AudioSource : Behaviour
    {
        public void Play() { }
    }
}
