// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Holds the mesh a renderer draws.</summary>
    public class MeshFilter : Component
    {
        Mesh shared;
        bool instanced;

        public Mesh sharedMesh
        {
            get { return shared; }
            set { shared = value; instanced = false; }
        }

        /// <summary>The filter's own copy of its mesh, made on first use.</summary>
        public Mesh mesh
        {
            get
            {
                if (!instanced && shared != null)
                {
                    shared = (Mesh)Instantiate(shared);
                    instanced = true;
                }
                return shared;
            }
            set { shared = value; instanced = true; }
        }
    }
}
