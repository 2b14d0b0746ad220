// Stand-in for the Unity engine (no rendering): UnityEvent, and the UI's Text, Image and Button.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> calls = new List<UnityAction>();

        public void AddListener(UnityAction call) => calls.Add(call);

        public void Invoke()
        {
            foreach (var call in calls.ToList())
                call();
        }

        // For Instantiate: listeners on objects of the copied tree move to their copies.
        internal UnityEvent Copy(Dictionary<Object, Object> copies)
        {
            var copy = new UnityEvent();
            foreach (var call in calls)
                copy.calls.Add(call.Target is Object t && copies.TryGetValue(t, out var nt)
                    ? (UnityAction) System.Delegate.CreateDelegate(typeof(UnityAction), nt, call.Method)
                    : call);
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public UnityEvent onClick = new UnityEvent();

        /// <summary>
        /// The host's click: reaches the listeners only while the button is interactable and active.
        /// </summary>
        public void Click()
        {
            if (interactable && enabled && gameObject.activeInHierarchy)
                onClick.Invoke();
        }
    }
}
