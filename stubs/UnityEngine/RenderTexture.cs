// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A texture that cameras draw into. It keeps its size and settings; Create makes it created
    /// until Release. Temporary ones are handed out from a pool and handed back.
    /// </summary>
    public class RenderTexture : Texture
    {
        static readonly List<RenderTexture> pool = new List<RenderTexture>();
        static RenderTexture activeTexture;
        bool created;

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
            this.format = format;
            sRGB = readWrite == RenderTextureReadWrite.sRGB;
        }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
            : this(width, height, depth, format, RenderTextureReadWrite.Default) { }

        public RenderTexture(int width, int height, int depth)
            : this(width, height, depth, RenderTextureFormat.Default, RenderTextureReadWrite.Default) { }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public bool useMipMap { get; set; }
        public bool isCubemap { get; set; }
        public bool isPowerOfTwo { get; set; }
        public bool sRGB { get; private set; }

        public RenderBuffer colorBuffer { get { return new RenderBuffer { texture = this }; } }
        public RenderBuffer depthBuffer { get { return new RenderBuffer { texture = this, depth = true }; } }

        public static RenderTexture active
        {
            get { return activeTexture; }
            set { activeTexture = value; }
        }

        /// <summary>
        /// Create only sets the flag and Release only clears it; unlike Unity, nothing is allocated
        /// or freed.
        /// </summary>
        public bool Create() { created = true; return true; }
        public bool IsCreated() { return created; }
        public void Release() { created = false; }
        public void DiscardContents() { }

        public void SetGlobalShaderProperty(string propertyName) { Shader.SetGlobalTexture(propertyName, this); }

        public Vector2 GetTexelOffset() { return Vector2.zero; }

        /// <summary>A free pooled texture of the same kind, or a new one.</summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite, int antiAliasing)
        {
            // antiAliasing is ignored, so a pooled texture matches on size, depth, format and sRGB
            // alone, whereas Unity also keeps textures with different anti-aliasing apart.
            bool sRGB = readWrite == RenderTextureReadWrite.sRGB;
            lock (pool)
            {
                for (int i = 0; i < pool.Count; i++)
                {
                    RenderTexture t = pool[i];
                    if (t != null && t.width == width && t.height == height && t.depth == depthBuffer && t.format == format && t.sRGB == sRGB)
                    {
                        pool.RemoveAt(i);
                        return t;
                    }
                }
            }
            var texture = new RenderTexture(width, height, depthBuffer, format, readWrite);
            texture.Create();
            return texture;
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            return GetTemporary(width, height, depthBuffer, format, readWrite, 1);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            return GetTemporary(width, height, depthBuffer, format, RenderTextureReadWrite.Default, 1);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            return GetTemporary(width, height, depthBuffer, RenderTextureFormat.Default, RenderTextureReadWrite.Default, 1);
        }

        public static RenderTexture GetTemporary(int width, int height)
        {
            return GetTemporary(width, height, 0, RenderTextureFormat.Default, RenderTextureReadWrite.Default, 1);
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp == null)
                return;
            // A handed-back texture stays in the pool until it is taken again, while Unity
            // destroys temporaries that go unused for a few frames.
            lock (pool)
                if (!pool.Contains(temp))
                    pool.Add(temp);
        }
    }
}
