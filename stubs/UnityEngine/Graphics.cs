// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Drawing calls. Nothing is shown: a draw leaves the world as it was.</summary>
    public sealed class Graphics
    {
        /// <summary>
        /// These overloads have empty bodies, so nothing is queued or drawn in this stub; Unity
        /// queues the mesh for rendering in the current frame.
        /// </summary>
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) { }
        /// <summary>
        /// Nothing is drawn here; Unity draws the mesh at once with the material pass that is
        /// active.
        /// </summary>
        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation, int materialIndex) { }
        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix, int materialIndex) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }

        /// <summary>
        /// No texture reaches the screen in this stub, whatever the borders or material; Unity
        /// draws it in the screen rectangle.
        /// </summary>
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color, Material mat) { }
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color) { }
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat) { }
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder) { }
        public static void DrawTexture(Rect screenRect, Texture texture, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat) { }
        public static void DrawTexture(Rect screenRect, Texture texture, int leftBorder, int rightBorder, int topBorder, int bottomBorder) { }
        public static void DrawTexture(Rect screenRect, Texture texture, Material mat) { }
        public static void DrawTexture(Rect screenRect, Texture texture) { }

        /// <summary>Copies the source into the destination, which becomes the active render texture.</summary>
        public static void Blit(Texture source, RenderTexture dest, Material mat) { RenderTexture.active = dest; }
        /// <summary>
        /// Only the active render texture changes here; no pixels are copied, unlike Unity, which
        /// renders the source through the material into the destination.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest) { RenderTexture.active = dest; }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { RenderTexture.active = dest; }
        public static void Blit(Texture source, Material mat) { RenderTexture.active = null; }
        public static void Blit(Texture source, Material mat, int pass) { RenderTexture.active = null; }
        public static void BlitMultiTap(Texture source, RenderTexture dest, Material mat, params Vector2[] offsets) { RenderTexture.active = dest; }

        /// <summary>Makes the texture (none: the screen) the one drawn into.</summary>
        public static void SetRenderTarget(RenderTexture rt) { RenderTexture.active = rt; }
        public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer) { RenderTexture.active = colorBuffer.texture; }
        public static void SetRenderTarget(RenderBuffer[] colorBuffers, RenderBuffer depthBuffer) { RenderTexture.active = colorBuffers.Length > 0 ? colorBuffers[0].texture : null; }

        public static RenderBuffer activeColorBuffer
        {
            get { return RenderTexture.active != null ? RenderTexture.active.colorBuffer : new RenderBuffer(); }
        }

        public static RenderBuffer activeDepthBuffer
        {
            get { return RenderTexture.active != null ? RenderTexture.active.depthBuffer : new RenderBuffer { depth = true }; }
        }
    }
}
