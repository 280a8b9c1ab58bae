// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Holds animation states by name. No clock runs here: a state that is played stays playing
    /// until it is stopped, and a fade ends at once.
    /// </summary>
    public class Animation : Behaviour, IEnumerable
    {
        List<AnimationState> states = new List<AnimationState>();

        AnimationClip defaultClip;

        /// <summary>The clip Play() plays; setting it adds a state for it under its name when none holds it.</summary>
        public AnimationClip clip
        {
            get { return defaultClip; }
            set
            {
                defaultClip = value;
                if (value != null && !states.Exists(s => s.clip == value))
                    AddClip(value, value.name);
            }
        }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public Bounds localBounds { get; set; }

        internal AnimationState this[string name]
        {
            get { return states.Find(s => s.name == name); }
        }

        public bool isPlaying
        {
            get { return states.Exists(s => s.enabled); }
        }

        public bool IsPlaying(string name)
        {
            AnimationState state = this[name];
            return state != null && state.enabled;
        }

        public bool Play()
        {
            return Play(PlayMode.StopSameLayer);
        }

        public bool Play(PlayMode mode)
        {
            AnimationState state = clip == null ? null : states.Find(s => s.clip == clip);
            return state != null && Play(state.name, mode);
        }

        public bool Play(string animation)
        {
            return Play(animation, PlayMode.StopSameLayer);
        }

        public bool Play(string animation, PlayMode mode)
        {
            AnimationState state = this[animation];
            if (state == null)
                return false;
            foreach (AnimationState other in states)
            {
                if (other != state && (mode == PlayMode.StopAll || other.layer == state.layer))
                    other.Stop();
            }
            state.enabled = true;
            state.weight = 1f;
            return true;
        }

        public bool Play(AnimationPlayMode mode)
        {
            return Play();
        }

        public bool Play(string animation, AnimationPlayMode mode)
        {
            return Play(animation);
        }

        public void CrossFade(string animation)
        {
            CrossFade(animation, 0.3f, PlayMode.StopSameLayer);
        }

        public void CrossFade(string animation, float fadeLength)
        {
            CrossFade(animation, fadeLength, PlayMode.StopSameLayer);
        }

        public void CrossFade(string animation, float fadeLength, PlayMode mode)
        {
            Play(animation, mode);
        }

        public void Blend(string animation)
        {
            Blend(animation, 1f, 0.3f);
        }

        public void Blend(string animation, float targetWeight)
        {
            Blend(animation, targetWeight, 0.3f);
        }

        public void Blend(string animation, float targetWeight, float fadeLength)
        {
            AnimationState state = this[animation];
            if (state == null)
                return;
            state.enabled = true;
            state.weight = targetWeight;
        }

        public AnimationState PlayQueued(string animation)
        {
            return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer);
        }

        public AnimationState PlayQueued(string animation, QueueMode queue)
        {
            return PlayQueued(animation, queue, PlayMode.StopSameLayer);
        }

        /// <summary>Starts now when asked to, or when nothing is left to complete; else it waits.</summary>
        public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode)
        {
            // Unity queues a new copy of the state, starts that copy once the other animations
            // finish, and returns it; this stub returns the named state itself, and if it is not
            // started here, nothing starts it later.
            AnimationState state = this[animation];
            if (state != null && (queue == QueueMode.PlayNow || !isPlaying))
                Play(animation, mode);
            return state;
        }

        public AnimationState CrossFadeQueued(string animation)
        {
            return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer);
        }

        public AnimationState CrossFadeQueued(string animation, float fadeLength)
        {
            return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer);
        }

        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
        {
            return PlayQueued(animation, queue, PlayMode.StopSameLayer);
        }

        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue, PlayMode mode)
        {
            return PlayQueued(animation, queue, mode);
        }

        public void Stop()
        {
            foreach (AnimationState state in states)
                state.Stop();
        }

        public void Stop(string name)
        {
            this[name]?.Stop();
        }

        public void Rewind()
        {
            foreach (AnimationState state in states)
                state.time = 0f;
        }

        public void Rewind(string name)
        {
            AnimationState state = this[name];
            if (state != null)
                state.time = 0f;
        }

        // Nothing is drawn here, so there is no pose to sample.
        public void Sample()
        {
        }

        /// <summary>The playing states of the layer take the normalized time of the first of them.</summary>
        public void SyncLayer(int layer)
        {
            List<AnimationState> playing = states.FindAll(s => s.layer == layer && s.enabled);
            foreach (AnimationState state in playing)
                state.normalizedTime = playing[0].normalizedTime;
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            states.Add(new AnimationState(newName, clip));
        }

        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame)
        {
            // The frame range is ignored here, and so is addLoopFrame in the overload below, so
            // the whole clip is added; Unity adds only the frames from firstFrame to lastFrame.
            AddClip(clip, newName);
        }

        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame)
        {
            AddClip(clip, newName);
        }

        public void RemoveClip(AnimationClip clip)
        {
            states.RemoveAll(s => s.clip == clip);
        }

        public void RemoveClip(string clipName)
        {
            states.RemoveAll(s => s.name == clipName);
        }

        public int GetClipCount()
        {
            return states.Count;
        }

        public AnimationClip GetClip(string name)
        {
            return this[name]?.clip;
        }

        internal override void AfterCopy()
        {
            base.AfterCopy();
            states = states.ConvertAll(s => (AnimationState)s.MemberwiseCopy());
        }

        public IEnumerator GetEnumerator()
        {
            return states.ToArray().GetEnumerator();
        }
    }
}
