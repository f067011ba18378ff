// Stand-in for Unity's player, which cannot run here: a loop that runs the scene one frame of fixed
// length at a call, with the clock, input, coroutines, Invoke, timed Destroy and scene loads. Starts
// and Updates run at the frame's time; then the clock moves on and tweens, coroutines, Invokes and
// Destroys that are due by then run, so after Run(s) all that falls due within s has happened.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public const float frameTime = 1f / 60f;
        // Asked to build the scene that the game loads, once the old scene's objects are gone.
        public static Action<string> sceneBuilder;
        // Set by Application.Quit.
        public static bool quitting;

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Routine> coroutines = new List<Routine>();
        internal static List<Routine> invokes = new List<Routine>();
        internal static List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
        internal static int frameCount;
        internal static double time;
        internal static KeyCode key;
        internal static string levelToLoad;

        internal class Routine
        {
            internal MonoBehaviour owner;
            internal string name;
            internal IEnumerator body;
            internal int frame;
            internal double at;
        }

        // Empties the scene and sets the clock back to zero.
        public static void Reset()
        {
            Unload();
            frameCount = 0;
            time = 0;
            key = KeyCode.None;
            levelToLoad = null;
            quitting = false;
            sceneBuilder = null;
            Application.loadedLevelName = null;
        }

        // The key is down in the next frame only.
        public static void Press(KeyCode pressed)
        {
            key = pressed;
        }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / frameTime); i > 0; i--)
                Frame();
        }

        public static void Frame()
        {
            frameCount++;
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (Component component in gameObject.components.ToArray())
                {
                    if (component is MonoBehaviour script)
                        scripts.Add(script);
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (!script.started && script.enabled && !script.destroyed)
                {
                    script.started = true;
                    if (script.Send("Start") is IEnumerator routine)
                        StartCoroutine(script, routine, null);
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (script.started && script.enabled && !script.destroyed)
                    script.Send("Update");
            }
            foreach (GameObject gameObject in objects)
            {
                // Velocity alone moves the body: there is no gravity, drag or collision, unlike
                // Unity's physics, where a default body falls under gravity.
                Rigidbody2D body = gameObject.GetComponent<Rigidbody2D>();
                if (body != null)
                    gameObject.transform.position += (Vector3)body.velocity * frameTime;
            }
            time = frameCount / 60.0;
            LeanTween.update(frameTime);
            foreach (Routine routine in coroutines.ToArray())
            {
                if (routine.owner.destroyed)
                    coroutines.Remove(routine);
                else if (coroutines.Contains(routine) && routine.frame <= frameCount && Due(routine.at))
                    Step(routine);
            }
            foreach (Routine call in invokes.ToArray())
            {
                if (call.owner.destroyed)
                    invokes.Remove(call);
                else if (Due(call.at) && invokes.Remove(call))
                    call.owner.Send(call.name);
            }
            foreach (KeyValuePair<Object, double> destroy in destroys.ToArray())
            {
                if (Due(destroy.Value) && destroys.Remove(destroy))
                    Remove(destroy.Key);
            }
            if (levelToLoad != null)
            {
                Application.loadedLevelName = levelToLoad;
                levelToLoad = null;
                Unload();
                if (sceneBuilder != null)
                    sceneBuilder(Application.loadedLevelName);
            }
            key = KeyCode.None;
        }

        static bool Due(double at)
        {
            return at <= time + 1e-5;
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body, string name)
        {
            Routine routine = new Routine { owner = owner, body = body, name = name };
            coroutines.Add(routine);
            Step(routine);
        }

        // Runs a coroutine to its next yield: null and WaitForEndOfFrame wait for the next frame,
        // WaitForSeconds for its time as well.
        static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                coroutines.Remove(routine);
                return;
            }
            WaitForSeconds wait = routine.body.Current as WaitForSeconds;
            // WaitForEndOfFrame resumes only in the next frame here; Unity resumes it at the end
            // of the same frame.
            routine.frame = frameCount + 1;
            routine.at = wait == null ? 0 : time + wait.seconds;
        }

        static void Unload()
        {
            foreach (GameObject gameObject in objects.ToArray())
                Remove(gameObject);
            coroutines.Clear();
            invokes.Clear();
            destroys.Clear();
        }

        static void Remove(Object obj)
        {
            obj.destroyed = true;
            GameObject gameObject = obj as GameObject;
            if (gameObject is null)
                return;
            objects.Remove(gameObject);
            foreach (Component component in gameObject.components)
                component.destroyed = true;
        }
    }

    public static class Time
    {
        public static float deltaTime
        {
            // Always one fixed 1/60 s, unlike Unity, where deltaTime is the measured length of the
            // last frame.
            get { return PlayerLoop.frameTime; }
        }

        public static float time
        {
            get { return (float)PlayerLoop.time; }
        }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            // One key at a time: a second Press before a frame replaces the first, while Unity
            // reports each key pressed in that frame.
            return PlayerLoop.key == key;
        }
    }

    public static class Application
    {
        public static string loadedLevelName
        {
            get;
            internal set;
        }

        public static void LoadLevel(string name)
        {
            PlayerLoop.levelToLoad = name;
        }

        public static void Quit()
        {
            // Only sets a flag, and frames keep running until the caller stops, unlike Unity's
            // player, which shuts down.
            PlayerLoop.quitting = true;
        }
    }

    public class YieldInstruction
    {
    }

    public class WaitForEndOfFrame : YieldInstruction
    {
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
