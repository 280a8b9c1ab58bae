// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Draws its object with its materials. Nothing is drawn here, so no renderer is visible.</summary>
    public class Renderer : Component
    {
        Material[] materialList = new Material[0];

        public bool enabled { get; set; } = true;
        public bool castShadows { get; set; }
        public bool receiveShadows { get; set; }
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapTilingOffset { get; set; }
        public bool useLightProbes { get; set; }
        public Transform lightProbeAnchor { get; set; }

        public Material[] sharedMaterials
        {
            get { return (Material[])materialList.Clone(); }
            set { materialList = value == null ? new Material[0] : (Material[])value.Clone(); }
        }

        public Material sharedMaterial
        {
            get { return materialList.Length > 0 ? materialList[0] : null; }
            set
            {
                Material[] list = materialList.Length > 0 ? (Material[])materialList.Clone() : new Material[1];
                list[0] = value;
                materialList = list;
            }
        }

        public Material[] materials
        {
            get { return sharedMaterials; }
            set { sharedMaterials = value; }
        }

        public Material material
        {
            get { return sharedMaterial; }
            set { sharedMaterial = value; }
        }

        public bool isVisible
        {
            get { return false; }
        }

        public bool isPartOfStaticBatch { get; internal set; }

        public Bounds bounds
        {
            get { return new Bounds(transform.position, Vector3.zero); }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get { return transform.localToWorldMatrix; }
        }

        public Matrix4x4 worldToLocalMatrix
        {
            get { return transform.worldToLocalMatrix; }
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
        }

        public void Render(int material)
        {
        }
    }
}
