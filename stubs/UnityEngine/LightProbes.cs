// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Baked light probes: nine RGB coefficients (27 numbers) a probe. None are baked here, so a new
    /// set has no probes until coefficients are set.
    /// </summary>
    public class LightProbes : Object
    {
        float[] values = new float[0];

        public float[] coefficients
        {
            get { return (float[])values.Clone(); }
            set { values = value != null ? (float[])value.Clone() : new float[0]; }
        }

        public int count { get { return values.Length / 27; } }
        public int cellCount { get { return 0; } }
        public Vector3[] positions { get { return new Vector3[count]; } }

        /// <summary>The lighting at a position. With no cells to interpolate in, it is the mean of
        /// the probes.</summary>
        public void GetInterpolatedLightProbe(Vector3 position, Renderer renderer, float[] coefficients)
        {
            if (coefficients == null || coefficients.Length != 27)
                throw new ArgumentException("Coefficients array must have 27 elements");
            for (int i = 0; i < 27; i++)
            {
                float sum = 0f;
                for (int p = 0; p < count; p++)
                    sum += values[p * 27 + i];
                coefficients[i] = count > 0 ? sum / count : 0f;
            }
        }
    }
}
