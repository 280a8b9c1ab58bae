// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Marks the renderers of objects as parts of one static batch.</summary>
    public sealed class StaticBatchingUtility
    {
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
        {
            foreach (GameObject go in gos)
                if (go != null)
                    foreach (Component c in go.GetComponentsInChildren(typeof(MeshRenderer)))
                        ((Renderer)c).isPartOfStaticBatch = true;
        }

        public static void Combine(GameObject staticBatchRoot)
        {
            Combine(new[] { staticBatchRoot }, staticBatchRoot);
        }
    }
}
