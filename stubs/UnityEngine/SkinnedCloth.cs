// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class SkinnedCloth : Cloth
    {
        public ClothSkinningCoefficient[] coefficients { get; set; } = new ClothSkinningCoefficient[0];
        public float worldVelocityScale { get; set; } = 0.5f;
        public float worldAccelerationScale { get; set; } = 1f;

        /// <summary>No frames run here, so the fade ends at once.</summary>
        public void SetEnabledFading(bool enabled, float interpolationTime = 0.5f)
        {
            this.enabled = enabled;
        }
    }
}
