// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public struct ClothSkinningCoefficient
    {
        public float maxDistance;
        public float maxDistanceBias;
        public float collisionSphereRadius;
        public float collisionSphereDistance;
    }
}
