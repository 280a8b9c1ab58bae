// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A renderer that bends its mesh with bones; its settings keep what is set.</summary>
    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; } = new Transform[0];
        public SkinQuality quality { get; set; } = SkinQuality.Auto;
        public Mesh sharedMesh { get; set; }
        public bool updateWhenOffscreen { get; set; }

        Bounds? local;

        /// <summary>The box around the mesh in the renderer's own space: the mesh's until one is set.</summary>
        public Bounds localBounds
        {
            get { return local ?? (sharedMesh != null ? sharedMesh.bounds : new Bounds()); }
            set { local = value; }
        }

        public override Bounds bounds { get { return Mesh.Transform(localBounds, localToWorldMatrix); } }
    }
}
