// Stand-in for the Unity engine (no rendering): Transform, an object's pose and its place in the hierarchy.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space
    {
        World
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Quaternion localRot = Quaternion.identity;

        public Transform parent { get; private set; }
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;

        public Quaternion localRotation
        {
            get => localRot;
            set => localRot = value.normalized;
        }

        public Quaternion rotation
        {
            get => parent == null ? localRot : parent.rotation * localRot;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + parent.rotation * Vector3.Scale(parent.lossyScale, localPosition);
            set
            {
                if (parent == null)
                {
                    localPosition = value;
                    return;
                }
                var s = parent.lossyScale;
                var local = Quaternion.Inverse(parent.rotation) * (value - parent.position);
                localPosition = new Vector3(local.x / s.x, local.y / s.y, local.z / s.z);
            }
        }

        public Vector3 lossyScale => parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale);

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        public Vector3 up => rotation * Vector3.up;

        // About the world's axes, the only space the game turns in.
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            rotation = Quaternion.Euler(xAngle, yAngle, zAngle) * rotation;
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            var pos = position;
            var rot = rotation;
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            // Only position and rotation are kept; Unity keeps the world scale too.
            if (!worldPositionStays) return;
            position = pos;
            rotation = rot;
        }

        /// <summary>
        /// Direct children by exact name only; Unity's Find also follows slash-separated paths.
        /// </summary>
        public Transform Find(string childName) => children.Find(c => c.gameObject.name == childName);

        internal void CopyPose(Transform source)
        {
            localPosition = source.localPosition;
            localRot = source.localRot;
            localScale = source.localScale;
        }
    }
}
