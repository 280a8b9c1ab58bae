// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The base of the textures: size and sampling settings, kept as set.</summary>
    public class Texture : Object
    {
        public static int masterTextureLimit { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Enable;

        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public int anisoLevel { get; set; } = 1;
        public TextureWrapMode wrapMode { get; set; } = TextureWrapMode.Repeat;
        public float mipMapBias { get; set; }

        public Vector2 texelSize
        {
            get { return new Vector2(width != 0 ? 1f / width : 0f, height != 0 ? 1f / height : 0f); }
        }

        // The stand-in has no graphics device: a texture's native id is its instance id.
        public int GetNativeTextureID() { return GetInstanceID(); }
    }
}
