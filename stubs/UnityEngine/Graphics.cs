// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Drawing. There is no renderer here, so nothing is drawn.</summary>
    public class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
        }

        public static void Blit(Texture source, Material mat)
        {
        }

        public static void Blit(Texture source, Material mat, int pass)
        {
        }

        public static void BlitMultiTap(Texture source, RenderTexture dest, Material mat, params Vector2[] offsets)
        {
        }

        public static void SetRenderTarget(RenderTexture rt)
        {
        }

        public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer)
        {
        }

        public static void SetRenderTarget(RenderBuffer[] colorBuffers, RenderBuffer depthBuffer)
        {
        }
    }
}
