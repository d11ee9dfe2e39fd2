// Stand-in for the Unity engine, which is not on these machines. This is the host's side of it: the
// calls Unity makes on the scripts of a loaded scene, for the example program and the tests.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Plays the engine's part for a scene built in code: Awake and Start, then frames that resume
    /// coroutines, and taps. Frames run at a fixed step, so every run repeats exactly.
    /// </summary>
    public static class EngineHost
    {
        public const float secondsPerFrame = 0.02f;

        internal static readonly List<GameObject> sceneObjects = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static int frame;
        private static double time => frame * (double)secondsPerFrame;

        /// <summary>
        /// What Unity does before the first frame: Awake on every component of an active object,
        /// then Start on every enabled MonoBehaviour.
        /// </summary>
        public static void Start()
        {
            MonoBehaviour[] scripts = Object.FindObjectsOfType<MonoBehaviour>();
            foreach (MonoBehaviour script in scripts)
                Send(script, "Awake");
            foreach (MonoBehaviour script in scripts)
                if (script.enabled)
                    Send(script, "Start");
        }

        /// <summary>Runs frames for that much game time, resuming each coroutine that is due.</summary>
        public static void RunFor(float seconds)
        {
            for (int frames = (int)System.Math.Round(seconds / secondsPerFrame); frames > 0; frames--)
            {
                frame++;
                foreach (Coroutine coroutine in coroutines.ToArray())
                {
                    // Unity stops a script's coroutines when its object is destroyed or deactivated.
                    if (!coroutine.owner || !coroutine.owner.gameObject.activeInHierarchy)
                        coroutines.Remove(coroutine);
                    else if (frame >= coroutine.resumeFrame && time >= coroutine.resumeTime)
                        Step(coroutine);
                }
            }
        }

        /// <summary>
        /// A tap on the object: OnMouseDown reaches its scripts only while the object is active and
        /// its Collider2D is enabled. Returns whether the tap reached them.
        /// </summary>
        public static bool Tap(GameObject target)
        {
            Collider2D collider = target.GetComponent<Collider2D>();
            if (!target.activeInHierarchy || collider == null || !collider.enabled)
                return false;
            foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToArray())
                Send(script, "OnMouseDown");
            return true;
        }

        /// <summary>Destroys every object and coroutine and turns the clock back, between tests.</summary>
        public static void Reset()
        {
            foreach (GameObject gameObject in sceneObjects.ToArray())
                gameObject.Destroy();
            coroutines.Clear();
            frame = 0;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
            // Unity runs a new routine at once, up to its first yield.
            Step(coroutine);
            return coroutine;
        }

        private static void Step(Coroutine coroutine)
        {
            coroutines.Remove(coroutine);
            if (!coroutine.routine.MoveNext())
                return;
            if (coroutine.routine.Current is WaitForSeconds wait)
                coroutine.resumeTime = time + wait.seconds;
            else
                coroutine.resumeFrame = frame + 1;
            coroutines.Add(coroutine);
        }

        /// <summary>Calls the message by name, private or inherited, as Unity finds it.</summary>
        private static void Send(MonoBehaviour script, string message)
        {
            if (!script)
                return;
            for (System.Type type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }
}
