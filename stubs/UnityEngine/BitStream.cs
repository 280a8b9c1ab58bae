// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A stream of serialized values. No peer sends one here, so a stream is one this peer writes:
    /// each Serialize call keeps its value and leaves the ref argument as it was.
    /// </summary>
    public class BitStream
    {
        readonly List<object> values = new List<object>();

        public bool isReading { get { return false; } }

        public bool isWriting { get { return true; } }

        void Write<T>(ref T value)
        {
            values.Add(value);
        }

        public void Serialize(ref bool value) { Write(ref value); }
        public void Serialize(ref char value) { Write(ref value); }
        public void Serialize(ref short value) { Write(ref value); }
        public void Serialize(ref int value) { Write(ref value); }
        public void Serialize(ref float value) { Write(ref value); }
        public void Serialize(ref float value, float maxDelta) { Write(ref value); }
        public void Serialize(ref Quaternion value) { Write(ref value); }
        public void Serialize(ref Quaternion value, float maxDelta) { Write(ref value); }
        public void Serialize(ref Vector3 value) { Write(ref value); }
        public void Serialize(ref Vector3 value, float maxDelta) { Write(ref value); }
        public void Serialize(ref NetworkPlayer value) { Write(ref value); }
        public void Serialize(ref NetworkViewID viewID) { Write(ref viewID); }
    }
}
