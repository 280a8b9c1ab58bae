// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A path: its corners and whether it reaches its end.</summary>
    public sealed class NavMeshPath
    {
        internal Vector3[] cornerList = new Vector3[0];

        internal NavMeshPathStatus pathStatus = NavMeshPathStatus.PathInvalid;

        public Vector3[] corners { get { return (Vector3[])cornerList.Clone(); } }

        public NavMeshPathStatus status { get { return pathStatus; } }

        public void ClearCorners()
        {
            cornerList = new Vector3[0];
        }
    }
}
