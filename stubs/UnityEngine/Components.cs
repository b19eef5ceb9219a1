// A plain stand-in for the Unity engine, not Unity itself: Animator, AudioSource, AudioClip,
// Camera and the 2D boxes, keeping what Unity would show or play for the caller to read.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Component
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        /// <summary>The state last played.</summary>
        public string State { get; private set; }
        public float speed { get; set; } = 1;
        public void Play(string stateName) => State = stateName;
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        /// <summary>Every clip played, in order.</summary>
        public List<AudioClip> Played { get; } = new List<AudioClip>();
        public void PlayOneShot(AudioClip clip) => Played.Add(clip);
    }

    public class Camera : Component
    {
        /// <summary>The Camera on the active object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (var o in Engine.Objects)
                    if (o.activeSelf && o.tag == "MainCamera" && o.GetComponent<Camera>() != null) return o.GetComponent<Camera>();
                return null;
            }
        }

        /// <summary>One screen unit is one world unit, measured from the camera's position.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + position;
    }

    /// <summary>A box of the given size around its object's position.</summary>
    public class Collider2D : Component
    {
        public bool isTrigger { get; set; }
        public Vector2 size { get; set; } = new Vector2(1, 1);
        /// <summary>Where the object last stood, and the scaled clock when it came there.</summary>
        internal Vector3? lastPosition;
        internal double movedAt;

        internal bool Contains(float x, float y) =>
            System.Math.Abs(x - transform.position.x) <= size.x / 2 && System.Math.Abs(y - transform.position.y) <= size.y / 2;

        internal bool Overlaps(Collider2D other) =>
            System.Math.Abs(other.transform.position.x - transform.position.x) < (size.x + other.size.x) / 2
            && System.Math.Abs(other.transform.position.y - transform.position.y) < (size.y + other.size.y) / 2;
    }

    public class Collision2D
    {
        internal Collision2D(GameObject gameObject) { this.gameObject = gameObject; }
        public GameObject gameObject { get; }
    }

    public struct RaycastHit2D
    {
        internal RaycastHit2D(Collider2D collider) { transform = collider.transform; }
        public Transform transform { get; }
        public static implicit operator bool(RaycastHit2D hit) => hit.transform != null;
    }

    public static class Physics2D
    {
        /// <summary>Only the point test is done: the first box of an active object under origin,
        /// triggers included, whatever the direction; else a hit that is false.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
        {
            var box = Engine.BoxAt(origin.x, origin.y);
            return box == null ? default : new RaycastHit2D(box);
        }
    }
}
