// A plain stand-in for the Unity engine's Random: only what the blocks call.
using System;

namespace UnityEngine
{
    public sealed class Random
    {
        static int s_Seed = Environment.TickCount;
        static System.Random s_Random = new System.Random(s_Seed);

        public static int seed
        {
            get { return s_Seed; }
            set { s_Seed = value; s_Random = new System.Random(value); }
        }

        // In [0, 1], both ends included.
        public static float value { get { return (float)(s_Random.Next(0, 16777217) / 16777216.0); } }

        // Inclusive at both ends.
        public static float Range(float min, float max) { return min + (max - min) * value; }

        // min included, max excluded (min when they are equal).
        public static int Range(int min, int max)
        {
            if (min == max) return min;
            if (min < max) return (int)(min + (long)(s_Random.NextDouble() * ((long)max - min)));
            return (int)(min - (long)(s_Random.NextDouble() * ((long)min - max)));
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                // Uniform on the sphere: height uniform in [-1, 1], angle uniform around.
                float z = Range(-1f, 1f);
                double phi = s_Random.NextDouble() * 2.0 * Math.PI;
                float r = (float)Math.Sqrt(Math.Max(0f, 1f - z * z));
                return new Vector3(r * (float)Math.Cos(phi), r * (float)Math.Sin(phi), z);
            }
        }

        public static Vector3 insideUnitSphere { get { return onUnitSphere * (float)Math.Pow(value, 1.0 / 3.0); } }

        public static Vector2 insideUnitCircle
        {
            get
            {
                double phi = s_Random.NextDouble() * 2.0 * Math.PI;
                float r = (float)Math.Sqrt(value);
                return new Vector2(r * (float)Math.Cos(phi), r * (float)Math.Sin(phi));
            }
        }

        // A uniformly distributed rotation (unit quaternion from three uniform numbers).
        public static Quaternion rotation
        {
            get
            {
                double u1 = s_Random.NextDouble(), u2 = s_Random.NextDouble() * 2.0 * Math.PI, u3 = s_Random.NextDouble() * 2.0 * Math.PI;
                double a = Math.Sqrt(1.0 - u1), b = Math.Sqrt(u1);
                return new Quaternion((float)(a * Math.Sin(u2)), (float)(a * Math.Cos(u2)), (float)(b * Math.Sin(u3)), (float)(b * Math.Cos(u3)));
            }
        }
    }
}
