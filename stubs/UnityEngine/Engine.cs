// A plain stand-in for the Unity engine, not Unity itself: the engine's own part, which no
// script calls. It steps frames, delivers clicks and keys, finds box overlaps and runs coroutines
// by Unity's order: Awake and Start, trigger and collision messages, OnMouseDown, Update,
// coroutines, then the frame's Destroys.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        private class Routine
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator body;
            public double until;
            public int frame;
            public bool ended;
        }

        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly List<GameObject> doomed = new List<GameObject>();
        private static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        private static double clock;
        private static int frame;
        private static Vector3? click;
        private static KeyCode? key;

        /// <summary>A click at this screen point in the next frame.</summary>
        public static void Click(float x, float y) => click = new Vector3(x, y, 0);

        /// <summary>A press of this key in the next frame.</summary>
        public static void Press(KeyCode pressed) => key = pressed;

        /// <summary>Runs one frame of the given real seconds.</summary>
        public static void Step(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            clock += Time.deltaTime;
            Input.clicked = click.HasValue;
            if (click.HasValue) Input.mousePosition = click.Value;
            Input.pressed = key;
            click = null;
            key = null;

            foreach (var b in Behaviours().Where(b => !b.started).ToList())
            {
                if (!b.gameObject.activeSelf) continue;
                b.started = true;
                // Awake and Start are sent to each behaviour in turn, in the first frame it is
                // seen active. Unity instead calls Awake when the object is loaded or activated,
                // and all Awakes of a loaded scene before any Start.
                Send(b, "Awake");
                Send(b, "Start");
            }
            Touch();
            if (Input.clicked && Camera.main != null)
            {
                var point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                var box = BoxAt(point.x, point.y);
                if (box != null) Send(box.gameObject, "OnMouseDown");
            }
            foreach (var b in Behaviours().Where(b => b.started).ToList()) Send(b, "Update");
            foreach (var r in routines.ToList())
                if (!r.ended && r.frame < frame && clock >= r.until - 1e-5) Advance(r);
            foreach (var o in doomed)
            {
                o.SetActive(false);
                Objects.Remove(o);
            }
            doomed.Clear();
            Input.clicked = false;
            Input.pressed = null;
        }

        /// <summary>Steps frames of the given length until the seconds have passed.</summary>
        public static void Run(float seconds, float frameSeconds = 0.05f)
        {
            for (int n = (int)System.Math.Round(seconds / frameSeconds); n > 0; n--) Step(frameSeconds);
        }

        /// <summary>Forgets every object, coroutine, input, pref and kept result.</summary>
        public static void Clear()
        {
            Objects.Clear();
            routines.Clear();
            doomed.Clear();
            touching.Clear();
            clock = 0;
            frame = 0;
            click = null;
            key = null;
            Time.timeScale = 1;
            Time.deltaTime = 0;
            Input.clicked = false;
            Input.pressed = null;
            Input.mousePosition = default;
            AudioListener.volume = 1;
            PlayerPrefs.ints.Clear();
            Application.OpenedUrl = null;
            Application.QuitCalled = false;
            SceneManagement.SceneManager.LoadedScene = null;
        }

        internal static void Destroy(GameObject obj) => doomed.Add(obj);

        internal static Collider2D BoxAt(float x, float y) => Boxes().FirstOrDefault(c => c.Contains(x, y));

        internal static void StartCoroutine(MonoBehaviour owner, string name)
        {
            // A coroutine on an inactive object is skipped without a word; Unity logs an error for
            // it.
            if (!owner.gameObject.activeSelf) return;
            var body = (IEnumerator)owner.GetType().GetMethod(name, AnyInstance).Invoke(owner, null);
            var routine = new Routine { owner = owner, name = name, body = body };
            routines.Add(routine);
            Advance(routine);
        }

        internal static void StopCoroutine(MonoBehaviour owner, string name) => End(r => r.owner == owner && r.name == name);

        internal static void EndCoroutines(GameObject obj) => End(r => r.owner.gameObject == obj);

        private static void End(System.Func<Routine, bool> which)
        {
            foreach (var r in routines.Where(which).ToList())
            {
                r.ended = true;
                routines.Remove(r);
            }
        }

        private static void Advance(Routine r)
        {
            if (!r.body.MoveNext() || r.ended)
            {
                routines.Remove(r);
                return;
            }
            r.frame = frame;
            r.until = clock + ((r.body.Current as WaitForSeconds)?.seconds ?? 0);
        }

        private static IEnumerable<MonoBehaviour> Behaviours() =>
            Objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        private static List<Collider2D> Boxes() =>
            Objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<Collider2D>()).ToList();

        /// <summary>Sends the enter, stay and exit messages of the boxes that overlap; as in Unity, a
        /// box whose object has not moved for 0.5 scaled seconds sleeps, and a pair that sleeps gets
        /// no stay message.</summary>
        private static void Touch()
        {
            var boxes = Boxes();
            foreach (var box in boxes.Where(c => !c.lastPosition.Equals(c.transform.position)))
                (box.lastPosition, box.movedAt) = (box.transform.position, clock);
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    if (boxes[i].gameObject != boxes[j].gameObject && boxes[i].Overlaps(boxes[j])) now.Add((boxes[i], boxes[j]));
            foreach (var (a, b) in touching.Where(p => !now.Contains(p)).ToList())
                if (a.isTrigger || b.isTrigger) Both(a, b, "OnTriggerExit2D");
            foreach (var (a, b) in now)
            {
                bool enter = !touching.Contains((a, b));
                if (a.isTrigger || b.isTrigger)
                {
                    if (enter) Both(a, b, "OnTriggerEnter2D");
                    else if (Awake(a) || Awake(b)) Both(a, b, "OnTriggerStay2D");
                }
                else if (enter)
                {
                    // Two solid boxes get only OnCollisionEnter2D here. No OnCollisionStay2D or
                    // OnCollisionExit2D is sent, nothing pushes the boxes apart, and no
                    // Rigidbody2D is needed, all unlike Unity.
                    Send(a.gameObject, "OnCollisionEnter2D", new Collision2D(b.gameObject));
                    Send(b.gameObject, "OnCollisionEnter2D", new Collision2D(a.gameObject));
                }
            }
            touching = now;
        }

        private static bool Awake(Collider2D box) => clock - box.movedAt < 0.5 - 1e-5;

        private static void Both(Collider2D a, Collider2D b, string message)
        {
            Send(a.gameObject, message, b);
            Send(b.gameObject, message, a);
        }

        /// <summary>Sends a message to every MonoBehaviour of an active object.</summary>
        private static void Send(GameObject obj, string message, params object[] args)
        {
            foreach (var b in obj.components.OfType<MonoBehaviour>().ToList()) Send(b, message, args);
        }

        private static void Send(MonoBehaviour b, string message, params object[] args)
        {
            var method = b.GetType().GetMethod(message, AnyInstance);
            if (method == null || !b.gameObject.activeSelf) return;
            try { method.Invoke(b, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
    }
}
