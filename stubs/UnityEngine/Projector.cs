// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Projects a material onto the world; its settings keep what is set.</summary>
    public class Projector : Behaviour
    {
        public float nearClipPlane { get; set; } = 0.1f;
        public float farClipPlane { get; set; } = 100f;
        public float fieldOfView { get; set; } = 60f;
        public float aspectRatio { get; set; } = 1f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 2f;
        public int ignoreLayers { get; set; }
        public Material material { get; set; }

        // The names that older callers use for the same settings.
        public bool isOrthoGraphic { get { return orthographic; } set { orthographic = value; } }
        public float orthoGraphicSize { get { return orthographicSize; } set { orthographicSize = value; } }
    }
}
