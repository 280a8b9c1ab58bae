// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class Cloth : Component
    {
        public bool enabled { get; set; } = true;
        public float bendingStiffness { get; set; } = 1f;
        public float stretchingStiffness { get; set; } = 1f;
        public float damping { get; set; }
        public float thickness { get; set; } = 0.2f;
        public bool useGravity { get; set; } = true;
        public bool selfCollision { get; set; }
        public Vector3 externalAcceleration { get; set; }
        public Vector3 randomAcceleration { get; set; }

        /// <summary>No cloth is simulated here, so it has no vertices.</summary>
        public Vector3[] vertices
        {
            get { return new Vector3[0]; }
        }

        public Vector3[] normals
        {
            get { return new Vector3[0]; }
        }
    }
}
