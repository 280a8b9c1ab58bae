// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>One clip of an Animation, played under a name.</summary>
    public sealed class AnimationState
    {
        readonly List<Transform> mixingTransforms = new List<Transform>();

        public AnimationState()
        {
        }

        internal AnimationState(string name, AnimationClip clip)
        {
            this.name = name;
            this.clip = clip;
            wrapMode = clip.wrapMode;
        }

        public bool enabled { get; set; }
        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public int layer { get; set; }
        public AnimationClip clip { get; private set; }
        public string name { get; set; }
        public AnimationBlendMode blendMode { get; set; }

        public float length
        {
            get { return clip != null ? clip.length : 0f; }
        }

        public float normalizedTime
        {
            get { return length == 0f ? 0f : time / length; }
            set { time = value * length; }
        }

        public float normalizedSpeed
        {
            get { return length == 0f ? 0f : speed / length; }
            set { speed = value * length; }
        }

        public void AddMixingTransform(Transform mix)
        {
            AddMixingTransform(mix, true);
        }

        /// <summary>
        /// The recursive argument is ignored in this stub, so only mix itself is recorded, unlike
        /// Unity, where recursive true also adds every child transform of mix.
        /// </summary>
        public void AddMixingTransform(Transform mix, bool recursive)
        {
            mixingTransforms.Add(mix);
        }

        public void RemoveMixingTransform(Transform mix)
        {
            mixingTransforms.Remove(mix);
        }

        internal object MemberwiseCopy()
        {
            return MemberwiseClone();
        }

        internal void Stop()
        {
            enabled = false;
            time = 0f;
        }
    }
}
