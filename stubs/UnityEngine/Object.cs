// Stand-in for the Unity engine (no rendering): Object, with Instantiate, Destroy and FindObjectOfType.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            if (ReferenceEquals(b, null)) return ReferenceEquals(a, null) || a.destroyed;
            if (ReferenceEquals(a, null)) return b.destroyed;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Deep copy of a GameObject with its children and components; references and listeners
        /// into the copied tree point at the copies.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent = null, bool worldPositionStays = false) where T : Object
        {
            var copies = new Dictionary<Object, Object>();
            // Only a GameObject may be passed; the cast throws for a component, which Unity's
            // Instantiate accepts and answers with the copy's matching component.
            var copy = CloneTree((GameObject) (Object) original, copies);
            foreach (var pair in copies)
                if (pair.Key is Component && !(pair.Key is Transform))
                    CopyFields(pair.Key, pair.Value, copies);
            copy.name = original.name + "(Clone)";
            if (parent != null)
                copy.transform.SetParent(parent, worldPositionStays);
            return (T) (Object) copy;
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> copies)
        {
            var go = new GameObject(source.name);
            go.activeSelf = source.activeSelf;
            copies[source] = go;
            copies[source.transform] = go.transform;
            go.transform.CopyPose(source.transform);
            foreach (var c in source.components.Where(c => !(c is Transform)))
            {
                var nc = (Component) Activator.CreateInstance(c.GetType());
                go.Attach(nc);
                copies[c] = nc;
            }
            foreach (var child in source.transform.children.ToList())
                CloneTree(child.gameObject, copies).transform.SetParent(go.transform, false);
            return go;
        }

        // Copies the serialized fields: public or [SerializeField], as Unity's Instantiate does.
        static void CopyFields(Object source, Object target, Dictionary<Object, Object> copies)
        {
            for (var t = source.GetType(); t != typeof(Object); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))))
                        continue;
                    var value = f.GetValue(source);
                    if (value is Object o)
                        value = copies.TryGetValue(o, out var n) ? n : o;
                    else if (value is Object[] arr)
                    {
                        var na = (Object[]) Array.CreateInstance(arr.GetType().GetElementType(), arr.Length);
                        for (int i = 0; i < arr.Length; i++)
                            na[i] = arr[i] != null && copies.TryGetValue(arr[i], out var m) ? m : arr[i];
                        value = na;
                    }
                    else if (value is UnityEvent e)
                        value = e.Copy(copies);
                    // Lists and other arrays are assigned as they are, so the copy shares them
                    // with the original; Unity's Instantiate gives the copy its own.
                    f.SetValue(target, value);
                }
            }
        }

        /// <summary>
        /// Takes effect at the end of the frame, or at the end of the frame after the delay.
        /// </summary>
        public static void Destroy(Object obj, float t = 0)
        {
            if (obj == null) return;
            Engine.destroys.Add((obj, Time.now + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.children.ToList())
                    DestroyNow(child.gameObject);
                go.transform.SetParent(null, false);
                foreach (var c in go.components) c.destroyed = true;
                GameObject.all.Remove(go);
            }
            else if (obj is Component comp)
                comp.gameObject.components.Remove(comp);
            obj.destroyed = true;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return GameObject.all.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<T>()).ToArray();
        }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
    }
}
