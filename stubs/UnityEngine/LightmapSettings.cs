// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The scene's lightmaps and how they are used; kept as set.</summary>
    public sealed class LightmapSettings : Object
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; } = LightmapsMode.Single;
        public static ColorSpace bakedColorSpace { get; set; } = ColorSpace.Gamma;
        public static LightProbes lightProbes { get; set; }
    }
}
