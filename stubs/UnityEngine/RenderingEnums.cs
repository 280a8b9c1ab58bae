// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2 }

    public enum RenderingPath { UsePlayerSettings = -1, VertexLit = 0, Forward = 1, DeferredLighting = 2 }

    public enum TexGenMode { None, SphereMap, Object, EyeLinear, CubeReflect, CubeNormal }

    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12 }

    public enum FilterMode { Point, Bilinear, Trilinear }

    public enum TextureWrapMode { Repeat, Clamp }

    public enum AnisotropicFiltering { Disable, Enable, ForceEnable }

    public enum RenderTextureFormat { ARGB32, Depth, ARGBHalf, RGB565, ARGB4444, ARGB1555, Default }

    public enum RenderTextureReadWrite { Default, Linear, sRGB }

    public enum CubemapFace { PositiveX, NegativeX, PositiveY, NegativeY, PositiveZ, NegativeZ }

    public enum LightType { Spot, Directional, Point, Area }

    public enum LightShadows { None, Hard, Soft }

    public enum LightRenderMode { Auto, ForcePixel, ForceVertex }

    public enum SkinQuality { Auto, Bone1, Bone2, Bone4 = 4 }

    public enum ShadowProjection { CloseFit, StableFit }

    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }

    public enum LightmapsMode { Single, Dual, Directional }

    public enum ColorSpace { Uninitialized = -1, Gamma, Linear }

    public enum FogMode { Linear = 1, Exponential, ExponentialSquared }

    public enum MasterServerEvent { RegistrationFailedGameName, RegistrationFailedGameType, RegistrationFailedNoServer, RegistrationSucceeded, HostListReceived }
}
