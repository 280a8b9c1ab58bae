// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keys sorted by time. Between two keys the value follows the cubic Hermite curve set by their
    /// values and tangents; before the first and after the last key the wrap modes loop, ping-pong
    /// or clamp the time.
    /// </summary>
    public class AnimationCurve
    {
        readonly List<Keyframe> keyList = new List<Keyframe>();

        public AnimationCurve()
        {
        }

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public Keyframe[] keys
        {
            get { return keyList.ToArray(); }
            set
            {
                keyList.Clear();
                keyList.AddRange(value);
                keyList.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length
        {
            get { return keyList.Count; }
        }

        public Keyframe this[int index]
        {
            get { return keyList[index]; }
        }

        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float slope = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));
        }

        /// <summary>Adds a key with flat tangents; -1 when a key already stands at that time.</summary>
        public int AddKey(float time, float value)
        {
            return AddKey(new Keyframe(time, value));
        }

        public int AddKey(Keyframe key)
        {
            if (keyList.Exists(k => k.time == key.time))
                return -1;
            int index = keyList.FindIndex(k => k.time > key.time);
            if (index < 0)
                index = keyList.Count;
            keyList.Insert(index, key);
            return index;
        }

        /// <summary>Replaces the key at index; the key stays where it was when its time is taken.</summary>
        public int MoveKey(int index, Keyframe key)
        {
            Keyframe old = keyList[index];
            keyList.RemoveAt(index);
            int moved = AddKey(key);
            if (moved >= 0)
                return moved;
            keyList.Insert(index, old);
            return index;
        }

        public void RemoveKey(int index)
        {
            keyList.RemoveAt(index);
        }

        /// <summary>Gives the key the mean slope towards its neighbours, as both its tangents.</summary>
        public void SmoothTangents(int index, float weight)
        {
            Keyframe key = keyList[index];
            Keyframe before = index > 0 ? keyList[index - 1] : key;
            Keyframe after = index < keyList.Count - 1 ? keyList[index + 1] : key;
            float span = after.time - before.time;
            float slope = span == 0f ? 0f : (after.value - before.value) / span;
            key.inTangent = slope;
            key.outTangent = slope;
            keyList[index] = key;
        }

        public float Evaluate(float time)
        {
            if (keyList.Count == 0)
                return 0f;
            Keyframe first = keyList[0], last = keyList[keyList.Count - 1];
            float span = last.time - first.time;
            if (time < first.time)
                time = Wrap(preWrapMode, time, first.time, span);
            else if (time > last.time)
                time = Wrap(postWrapMode, time, first.time, span);
            int i = 0;
            while (i < keyList.Count - 2 && time > keyList[i + 1].time)
                i++;
            if (keyList.Count == 1)
                return first.value;
            Keyframe k0 = keyList[i], k1 = keyList[i + 1];
            float dt = k1.time - k0.time;
            float s = dt == 0f ? 0f : Mathf.Clamp01((time - k0.time) / dt);
            float s2 = s * s, s3 = s2 * s;
            return (2f * s3 - 3f * s2 + 1f) * k0.value + (s3 - 2f * s2 + s) * dt * k0.outTangent
                + (-2f * s3 + 3f * s2) * k1.value + (s3 - s2) * dt * k1.inTangent;
        }

        static float Wrap(WrapMode mode, float time, float start, float span)
        {
            if (span > 0f && mode == WrapMode.Loop)
                return start + Mathf.Repeat(time - start, span);
            if (span > 0f && mode == WrapMode.PingPong)
                return start + Mathf.PingPong(time - start, span);
            return Mathf.Clamp(time, start, start + span);
        }
    }
}
