// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>
    /// Draws an object with its materials. Nothing is drawn here, so a renderer is never visible;
    /// its settings keep what is set.
    /// </summary>
    public class Renderer : Component
    {
        Material[] shared = new Material[0];
        bool instanced;

        public bool enabled { get; set; } = true;
        public bool castShadows { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapTilingOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public bool useLightProbes { get; set; }
        public Transform lightProbeAnchor { get; set; }
        public bool isVisible { get { return false; } }
        public bool isPartOfStaticBatch { get; internal set; }
        internal MaterialPropertyBlock propertyBlock;

        public Material[] sharedMaterials
        {
            get { return (Material[])shared.Clone(); }
            set { shared = value != null ? (Material[])value.Clone() : new Material[0]; instanced = false; }
        }

        public Material sharedMaterial
        {
            get { return shared.Length > 0 ? shared[0] : null; }
            set { sharedMaterials = new[] { value }; }
        }

        /// <summary>The renderer's own copies of its materials, made on first use.</summary>
        public Material[] materials
        {
            get
            {
                if (!instanced)
                {
                    for (int i = 0; i < shared.Length; i++)
                        if (shared[i] != null)
                            shared[i] = new Material(shared[i]) { name = shared[i].name + " (Instance)" };
                    instanced = true;
                }
                return (Material[])shared.Clone();
            }
            set { sharedMaterials = value; instanced = true; }
        }

        public Material material
        {
            get { Material[] m = materials; return m.Length > 0 ? m[0] : null; }
            set { materials = new[] { value }; }
        }

        public Matrix4x4 localToWorldMatrix { get { return transform.localToWorldMatrix; } }
        public Matrix4x4 worldToLocalMatrix { get { return transform.worldToLocalMatrix; } }

        /// <summary>The world box of what is drawn: the mesh's box carried by the transform.</summary>
        public virtual Bounds bounds
        {
            get
            {
                MeshFilter filter = gameObject.GetComponent<MeshFilter>();
                return filter != null && filter.sharedMesh != null
                    ? Mesh.Transform(filter.sharedMesh.bounds, localToWorldMatrix)
                    : new Bounds(transform.position, Vector3.zero);
            }
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties) { propertyBlock = properties; }

        // Nothing is drawn.
        public void Render(int material) { }
    }
}
