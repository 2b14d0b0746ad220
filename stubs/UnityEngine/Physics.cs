// Stand-in for the Unity engine (no rendering): ray casts against box colliders, Rigidbody, MeshRenderer and audio.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    /// <summary>
    /// Its box is its transform's scale times its size, about its centre.
    /// </summary>
    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;

        // Distance along the ray to the box, or -1 when the ray misses it or starts inside it.
        internal float Cast(Vector3 origin, Vector3 direction, float maxDistance)
        {
            var toLocal = Quaternion.Inverse(transform.rotation);
            var o = toLocal * (origin - (transform.position + transform.rotation * Vector3.Scale(transform.lossyScale, center)));
            var d = toLocal * direction;
            var half = Vector3.Scale(transform.lossyScale, size) / 2;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, hs = { Math.Abs(half.x), Math.Abs(half.y), Math.Abs(half.z) };
            if (Enumerable.Range(0, 3).All(i => Math.Abs(os[i]) <= hs[i]))
                return -1;
            float near = 0, far = maxDistance;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-9f)
                {
                    if (Math.Abs(os[i]) > hs[i]) return -1;
                    continue;
                }
                float t1 = (-hs[i] - os[i]) / ds[i], t2 = (hs[i] - os[i]) / ds[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far) return -1;
            }
            return near;
        }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public float distance { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest active collider along the ray within the distance; colliders that hold the
        /// ray's start are passed through.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            direction = direction / direction.magnitude;
            foreach (var c in Object.FindObjectsOfType<BoxCollider>())
            {
                var t = c.Cast(origin, direction, maxDistance);
                if (t >= 0 && (hitInfo.collider == null || t < hitInfo.distance))
                    hitInfo = new RaycastHit { collider = c, distance = t };
            }
            return hitInfo.collider != null;
        }
    }

    public class Rigidbody : Component
    {
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class MeshRenderer : Component
    {
        public Material[] sharedMaterials = new Material[0];
        Material[] own;

        // Each renderer's own copies, made on first use.
        public Material[] materials =>
            own ??= sharedMaterials.Select(m => new Material { color = m.color }).ToArray();
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// Prints the name of each clip it plays; nothing while muted.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public bool mute;

        public void PlayOneShot(AudioClip clip)
        {
            if (!mute)
                Console.WriteLine("[sound] " + clip.name);
        }
    }
}
