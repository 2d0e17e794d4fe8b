// Stand-in for the Unity player itself: the build settings, the scene's objects and the frame loop
// (Start, taps, Update, due Invokes, OnGUI, destroys, saving PlayerPrefs, then a requested scene
// change). The host program (example/) fills the build settings and the scenes and drives the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public static readonly List<string> Levels = new List<string>();
        // Creates the objects of the named scene (they go in with Add).
        public static Action<string> BuildScene;
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static List<(string kind, Rect rect, string text)> Drawn = new List<(string, Rect, string)>();
        public static bool Quitted;

        internal static int? requestedLevel;
        internal static Vector3? click;
        static GameObject tapped;
        static List<(string, Rect, string)> drawing = new List<(string, Rect, string)>();
        static readonly List<(MonoBehaviour target, MethodInfo method, double due, long frame)> invokes = new List<(MonoBehaviour, MethodInfo, double, long)>();
        static double time;
        static long frameCount;

        public static void Add(GameObject go)
        {
            Objects.Add(go);
            foreach (Transform child in go.transform.children)
                Add(child.gameObject);
        }

        public static void LoadLevel(int index)
        {
            foreach (GameObject go in Objects)
                go.destroyed = true;
            Objects.Clear();
            invokes.Clear();
            Application.loadedLevel = index;
            BuildScene(Levels[index]);
        }

        public static void Click(float x, float y) => click = new Vector3(x, y, 0f);

        public static void Tap(GameObject go) => tapped = go;

        public static void Frame()
        {
            frameCount++;
            time += Time.deltaTime;
            foreach (MonoBehaviour b in Behaviours().Where(b => !b.started && !b.gameObject.destroyed).ToList())
            {
                b.started = true;
                Call(b, "Start");
            }
            if (tapped != null)
                foreach (MonoBehaviour b in tapped.components.OfType<MonoBehaviour>().ToList())
                    if (!tapped.destroyed)
                        Call(b, "OnMouseDown");
            tapped = null;
            foreach (MonoBehaviour b in Behaviours().Where(b => b.started).ToList())
                if (!b.gameObject.destroyed)
                    Call(b, "Update");
            if (Time.timeScale != 0f)
                foreach (var due in invokes.Where(i => i.frame < frameCount && i.due <= time + 1e-6).OrderBy(i => i.due).ToList())
                {
                    invokes.Remove(due);
                    if (!due.target.gameObject.destroyed)
                        Run(due.target, due.method);
                }
            drawing = new List<(string, Rect, string)>();
            // Unity calls OnGUI once for each GUI event, layout and repaint among them. This host
            // calls it once a frame, and that single pass both records the drawing and offers the
            // click.
            foreach (MonoBehaviour b in Behaviours().Where(b => b.started).ToList())
                if (!b.gameObject.destroyed)
                    Call(b, "OnGUI");
            Drawn = drawing;
            click = null;
            Objects.RemoveAll(go => go.destroyed);
            invokes.RemoveAll(i => i.target.gameObject.destroyed);
            // Unity writes PlayerPrefs to disk only on quit or an explicit Save; here they are
            // saved at the end of every frame.
            PlayerPrefs.Save();
            if (requestedLevel is int level)
            {
                requestedLevel = null;
                LoadLevel(level);
            }
        }

        internal static void Schedule(MonoBehaviour target, MethodInfo method, float delay)
        {
            invokes.Add((target, method, time + delay, frameCount));
        }

        internal static bool Record(string kind, Rect rect, string text)
        {
            drawing.Add((kind, rect, text));
            return true;
        }

        // The first control drawn under the click takes it; the event is then used.
        internal static bool TakeClick(Rect rect)
        {
            if (click is Vector3 c && rect.Contains(c.x, c.y))
            {
                click = null;
                return true;
            }
            return false;
        }

        static IEnumerable<MonoBehaviour> Behaviours() => Objects.SelectMany(go => go.components.OfType<MonoBehaviour>());

        static void Call(MonoBehaviour b, string name)
        {
            MethodInfo m = b.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (m != null)
                Run(b, m);
        }

        // As in Unity, an exception in one script is logged and the frame goes on.
        static void Run(MonoBehaviour b, MethodInfo m)
        {
            try
            {
                m.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }
}
