// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>
    /// The navigation mesh. None is baked in the stand-in: the queries find no hit, no edge and no
    /// path, as on an empty mesh. The layer costs are kept.
    /// </summary>
    public sealed class NavMesh : Object
    {
        static readonly string[] layerNames = { "Default", "Not Walkable", "Jump" };
        static readonly float[] layerCosts = NewCosts();

        static float[] NewCosts()
        {
            var costs = new float[32];
            for (int i = 0; i < costs.Length; i++)
                costs[i] = 1f;
            return costs;
        }

        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int passableMask)
        {
            hit = new NavMeshHit();
            return false;
        }

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int allowedMask)
        {
            hit = new NavMeshHit();
            return false;
        }

        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int passableMask)
        {
            hit = new NavMeshHit();
            return false;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, NavMeshPath path)
        {
            path.cornerList = new Vector3[0];
            path.pathStatus = NavMeshPathStatus.PathInvalid;
            return false;
        }

        public static void SetLayerCost(int layer, float cost)
        {
            layerCosts[layer] = cost;
        }

        public static float GetLayerCost(int layer)
        {
            return layerCosts[layer];
        }

        /// <summary>The index of a named layer (the built-in ones), or -1.</summary>
        public static int GetNavMeshLayerFromName(string layerName)
        {
            return Array.IndexOf(layerNames, layerName);
        }
    }
}
