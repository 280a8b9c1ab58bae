// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The quality levels and their settings; the level and settings keep what is set.</summary>
    public sealed class QualitySettings : Object
    {
        static readonly string[] levelNames = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        static int level = 3;

        public static string[] names { get { return (string[])levelNames.Clone(); } }

        public static int GetQualityLevel() { return level; }

        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            // applyExpensiveChanges is ignored and only the index changes; in Unity a new level
            // brings that level's settings, but here pixelLightCount, shadowDistance and the rest
            // below keep their values.
            level = Mathf.Clamp(index, 0, levelNames.Length - 1);
        }

        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }

        public static void IncreaseLevel(bool applyExpensiveChanges) { SetQualityLevel(level + 1, applyExpensiveChanges); }
        public static void IncreaseLevel() { IncreaseLevel(false); }
        public static void DecreaseLevel(bool applyExpensiveChanges) { SetQualityLevel(level - 1, applyExpensiveChanges); }
        public static void DecreaseLevel() { DecreaseLevel(false); }

        public static int pixelLightCount { get; set; } = 2;
        public static ShadowProjection shadowProjection { get; set; } = ShadowProjection.StableFit;
        public static int shadowCascades { get; set; } = 1;
        public static float shadowDistance { get; set; } = 40f;
        public static int masterTextureLimit { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Enable;
        public static float lodBias { get; set; } = 1f;
        public static int maximumLODLevel { get; set; }
        public static bool softVegetation { get; set; }
        public static int maxQueuedFrames { get; set; } = -1;
        public static int vSyncCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        public static BlendWeights blendWeights { get; set; } = BlendWeights.TwoBones;
        public static ColorSpace desiredColorSpace { get; set; } = ColorSpace.Gamma;

        // No device: the colour space in use is the one asked for.
        public static ColorSpace activeColorSpace { get { return desiredColorSpace; } }
    }
}
