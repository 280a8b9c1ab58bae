// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A camera: its settings keep what is set, its matrices and point conversions are computed from
    /// its transform and projection. Nothing is drawn: rendering an empty world leaves only the clear.
    /// </summary>
    public class Camera : Behaviour
    {
        float? customAspect;
        Matrix4x4? customProjection, customWorldToCamera;

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; }
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.192f, 0.302f, 0.475f, 0f);
        public RenderTexture targetTexture { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        public DepthTextureMode depthTextureMode { get; set; }
        public bool hdr { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        public bool layerCullSpherical { get; set; }
        public float[] layerCullDistances { get; set; } = new float[32];

        // The names that older callers use for the same settings.
        public float fov { get { return fieldOfView; } set { fieldOfView = value; } }
        public float near { get { return nearClipPlane; } set { nearClipPlane = value; } }
        public float far { get { return farClipPlane; } set { farClipPlane = value; } }
        public bool isOrthoGraphic { get { return orthographic; } set { orthographic = value; } }

        public RenderingPath actualRenderingPath
        {
            // UsePlayerSettings is always read as Forward here; Unity reads the path from the
            // player settings, which may be a deferred one.
            get { return renderingPath == RenderingPath.UsePlayerSettings ? RenderingPath.Forward : renderingPath; }
        }

        // Nothing moves the camera between frames here.
        public Vector3 velocity { get { return Vector3.zero; } }

        public Rect pixelRect
        {
            get
            {
                float w = TargetWidth, h = TargetHeight;
                Rect r = rect;
                return new Rect(r.x * w, r.y * h, r.width * w, r.height * h);
            }
            set
            {
                float w = TargetWidth, h = TargetHeight;
                rect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h);
            }
        }

        float TargetWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        float TargetHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }

        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }

        public int GetScreenWidth() { return Screen.width; }
        public int GetScreenHeight() { return Screen.height; }

        public float aspect
        {
            get { return customAspect ?? (pixelHeight != 0 ? (float)pixelWidth / pixelHeight : 1f); }
            set { customAspect = value; }
        }

        public void ResetAspect() { customAspect = null; }

        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (customProjection.HasValue)
                    return customProjection.Value;
                if (orthographic)
                {
                    float h = orthographicSize, w = h * aspect;
                    return Matrix4x4.Ortho(-w, w, -h, h, nearClipPlane, farClipPlane);
                }
                return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
            }
            set { customProjection = value; }
        }

        public void ResetProjectionMatrix() { customProjection = null; }

        /// <summary>World to camera space: the camera's unscaled transform inverted, z flipped
        /// (camera space looks down its negative z).</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                if (customWorldToCamera.HasValue)
                    return customWorldToCamera.Value;
                return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) *
                    Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
            }
            set { customWorldToCamera = value; }
        }

        public void ResetWorldToCameraMatrix() { customWorldToCamera = null; }

        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 view = worldToCameraMatrix.MultiplyPoint(position);
            Vector4 clip = projectionMatrix * new Vector4(view.x, view.y, view.z, 1f);
            float w = clip.w != 0f ? clip.w : 1f;
            return new Vector3((clip.x / w + 1f) * 0.5f, (clip.y / w + 1f) * 0.5f, -view.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return ViewportToScreenPoint(WorldToViewportPoint(position));
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect p = pixelRect;
            return new Vector3(p.x + position.x * p.width, p.y + position.y * p.height, position.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect p = pixelRect;
            return new Vector3((position.x - p.x) / p.width, (position.y - p.y) / p.height, position.z);
        }

        /// <summary>The world points where the viewport point's line of sight meets the near and the
        /// far plane, found through the inverse of projection times view.</summary>
        void SightLine(Vector3 viewport, out Vector3 nearPoint, out Vector3 farPoint)
        {
            Matrix4x4 inverse = (projectionMatrix * worldToCameraMatrix).inverse;
            float x = viewport.x * 2f - 1f, y = viewport.y * 2f - 1f;
            nearPoint = Unproject(inverse, new Vector4(x, y, -1f, 1f));
            farPoint = Unproject(inverse, new Vector4(x, y, 1f, 1f));
        }

        static Vector3 Unproject(Matrix4x4 inverse, Vector4 ndc)
        {
            Vector4 v = inverse * ndc;
            return new Vector3(v.x / v.w, v.y / v.w, v.z / v.w);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector3 a, b;
            SightLine(position, out a, out b);
            Matrix4x4 toWorld = cameraToWorldMatrix;
            Vector3 eye = toWorld.MultiplyPoint(Vector3.zero);
            Vector3 forward = toWorld.MultiplyVector(new Vector3(0f, 0f, -1f)).normalized;
            float da = Vector3.Dot(a - eye, forward), db = Vector3.Dot(b - eye, forward);
            float t = db != da ? (position.z - da) / (db - da) : 0f;
            return a + (b - a) * t;
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(ScreenToViewportPoint(position));
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 a, b;
            SightLine(position, out a, out b);
            return new Ray(a, b - a);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return ViewportPointToRay(ScreenToViewportPoint(position));
        }

        static bool IsLive(Camera c)
        {
            return c.enabled && c.gameObject != null && c.gameObject.activeInHierarchy;
        }

        static IEnumerable<Camera> LiveCameras()
        {
            foreach (Object o in FindObjectsOfType(typeof(Camera)))
                if (IsLive((Camera)o))
                    yield return (Camera)o;
        }

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in LiveCameras())
                    if (c.CompareTag("MainCamera"))
                        return c;
                return null;
            }
        }

        public static Camera mainCamera { get { return main; } }

        /// <summary>The camera now rendering, set by SetupCurrent; none outside a render.</summary>
        public static Camera current { get; private set; }

        public static void SetupCurrent(Camera cur) { current = cur; }

        public static Camera[] allCameras { get { return new List<Camera>(LiveCameras()).ToArray(); } }

        /// <summary>
        /// The shader and tag are ignored and nothing is stored, so a later render looks no
        /// different; Unity keeps the replacement until it is reset.
        /// </summary>
        public void SetReplacementShader(Shader shader, string replacementTag) { }

        public void ResetReplacementShader() { }

        // The world holds nothing to draw: a render leaves no trace.
        public void Render() { }

        public void RenderWithShader(Shader shader, string replacementTag) { }

        public void RenderDontRestore() { }

        public void DoClear() { }

        /// <summary>Renders the empty world into the faces of the mask: each holds the clear colour.</summary>
        public bool RenderToCubemap(Cubemap cubemap, int faceMask)
        {
            if (cubemap == null)
                return false;
            // Any clear other than SolidColor fills the faces with black here, whereas Unity draws
            // the skybox for a Skybox clear.
            Color clear = clearFlags == CameraClearFlags.SolidColor ? backgroundColor : Color.black;
            for (int face = 0; face < 6; face++)
                if ((faceMask & (1 << face)) != 0)
                    cubemap.Fill((CubemapFace)face, clear);
            return true;
        }

        public bool RenderToCubemap(Cubemap cubemap) { return RenderToCubemap(cubemap, 63); }

        /// <summary>
        /// Only the texture's kind is checked and no face is written, so the texture keeps what it
        /// held; Unity renders the scene into the faces in the mask.
        /// </summary>
        public bool RenderToCubemap(RenderTexture cubemap, int faceMask) { return cubemap != null && cubemap.isCubemap; }

        public bool RenderToCubemap(RenderTexture cubemap) { return RenderToCubemap(cubemap, 63); }

        /// <summary>Takes the other camera's settings and its position and rotation.</summary>
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView;
            nearClipPlane = other.nearClipPlane;
            farClipPlane = other.farClipPlane;
            orthographicSize = other.orthographicSize;
            orthographic = other.orthographic;
            depth = other.depth;
            cullingMask = other.cullingMask;
            rect = other.rect;
            clearFlags = other.clearFlags;
            backgroundColor = other.backgroundColor;
            targetTexture = other.targetTexture;
            renderingPath = other.renderingPath;
            depthTextureMode = other.depthTextureMode;
            hdr = other.hdr;
            useOcclusionCulling = other.useOcclusionCulling;
            layerCullSpherical = other.layerCullSpherical;
            // The layer is not copied here, unlike Unity, where CopyFrom also gives this camera
            // the other camera's layer.
            layerCullDistances = (float[])other.layerCullDistances.Clone();
            customAspect = other.customAspect;
            customProjection = other.customProjection;
            customWorldToCamera = other.customWorldToCamera;
            transform.position = other.transform.position;
            transform.rotation = other.transform.rotation;
        }
    }
}
