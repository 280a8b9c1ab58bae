// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Immediate drawing. The matrices, the matrix stack and the current colour and texture
    /// coordinates are kept; a primitive gathers its vertices between Begin and End. Nothing is shown.
    /// </summary>
    public sealed class GL
    {
        public const int TRIANGLES = 4;
        public const int TRIANGLE_STRIP = 5;
        public const int QUADS = 7;
        public const int LINES = 1;

        static readonly Stack<Matrix4x4[]> stack = new Stack<Matrix4x4[]>();
        static Matrix4x4 projection = Matrix4x4.identity;
        static Color color = UnityEngine.Color.white;
        static Vector3 texCoord;
        static List<Vector3> primitive;

        public static Matrix4x4 modelview { get; set; } = Matrix4x4.identity;

        public static void Begin(int mode) { primitive = new List<Vector3>(); }

        // The primitive is complete; there is nowhere to show it.
        public static void End() { primitive = null; }

        public static void Vertex(Vector3 v) { primitive?.Add(modelview.MultiplyPoint(v)); }
        public static void Vertex3(float x, float y, float z) { Vertex(new Vector3(x, y, z)); }
        public static void Color(Color c) { color = c; }
        public static void TexCoord(Vector3 v) { texCoord = v; }
        public static void TexCoord2(float x, float y) { texCoord = new Vector3(x, y, 0f); }
        public static void TexCoord3(float x, float y, float z) { texCoord = new Vector3(x, y, z); }
        public static void MultiTexCoord(int unit, Vector3 v) { if (unit == 0) texCoord = v; }
        public static void MultiTexCoord2(int unit, float x, float y) { MultiTexCoord(unit, new Vector3(x, y, 0f)); }
        public static void MultiTexCoord3(int unit, float x, float y, float z) { MultiTexCoord(unit, new Vector3(x, y, z)); }

        public static void PushMatrix() { stack.Push(new[] { modelview, projection }); }

        public static void PopMatrix()
        {
            if (stack.Count == 0)
                return;
            Matrix4x4[] top = stack.Pop();
            modelview = top[0];
            projection = top[1];
        }

        public static void LoadIdentity() { modelview = Matrix4x4.identity; }
        public static void MultMatrix(Matrix4x4 mat) { modelview = modelview * mat; }
        public static void LoadProjectionMatrix(Matrix4x4 mat) { projection = mat; }

        public static void LoadOrtho()
        {
            modelview = Matrix4x4.identity;
            projection = Matrix4x4.Ortho(0f, 1f, 0f, 1f, -1f, 100f);
        }

        public static void LoadPixelMatrix(float left, float right, float bottom, float top)
        {
            modelview = Matrix4x4.identity;
            projection = Matrix4x4.Ortho(left, right, bottom, top, -1f, 1f);
        }

        public static void LoadPixelMatrix() { LoadPixelMatrix(0f, Screen.width, 0f, Screen.height); }

        public static Rect viewport { get; private set; }
        public static void Viewport(Rect pixelRect) { viewport = pixelRect; }

        // The stand-in's projection is already in the form the device would take.
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }

        /// <summary>
        /// These do nothing here, as there is no renderer or plugin: Unity flips face culling,
        /// clears the render target, resets render state or passes the event to a native plugin.
        /// </summary>
        public static void SetRevertBackfacing(bool revertBackFaces) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
        public static void ClearWithSkybox(bool clearDepth, Camera camera) { }
        public static void InvalidateState() { }
        public static void IssuePluginEvent(int eventID) { }
    }
}
