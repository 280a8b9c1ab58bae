// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Curves bound to properties, and events; it lasts until its last key.</summary>
    public class AnimationClip : Object
    {
        readonly Dictionary<string, AnimationCurve> curves = new Dictionary<string, AnimationCurve>();
        readonly List<AnimationEvent> events = new List<AnimationEvent>();

        public float frameRate { get; set; } = 60f;
        public WrapMode wrapMode { get; set; }
        public Bounds localBounds { get; set; }

        public float length
        {
            get
            {
                float last = 0f;
                foreach (AnimationCurve curve in curves.Values)
                {
                    if (curve.length > 0)
                        last = Math.Max(last, curve[curve.length - 1].time);
                }
                return last;
            }
        }

        /// <summary>Binds the curve to the property of the path's component; a null curve unbinds it.</summary>
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
        {
            string key = relativePath + "/" + type + "." + propertyName;
            if (curve != null)
                curves[key] = curve;
            else
                curves.Remove(key);
        }

        public void ClearCurves()
        {
            curves.Clear();
        }

        // A curve keeps no rotations of its own here, so there is nothing to make continuous.
        public void EnsureQuaternionContinuity()
        {
        }

        public void AddEvent(AnimationEvent evt)
        {
            events.Add(evt);
        }
    }
}
