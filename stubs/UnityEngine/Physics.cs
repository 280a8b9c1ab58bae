// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The queries of an empty physics world: no ray, cast or overlap finds anything. The settings and
    /// the ignored collisions keep what they are told.
    /// </summary>
    public class Physics
    {
        public const int kIgnoreRaycastLayer = 1 << 2;
        public const int kDefaultRaycastLayers = ~kIgnoreRaycastLayer;
        public const int kAllLayers = ~0;

        static readonly HashSet<(int, int)> ignoredLayers = new HashSet<(int, int)>();
        static readonly HashSet<(Collider, Collider)> ignoredColliders = new HashSet<(Collider, Collider)>();

        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);
        public static float minPenetrationForPenalty { get; set; } = 0.05f;
        public static float penetrationPenaltyForce { get; set; }
        public static float bounceThreshold { get; set; } = 2f;
        public static float sleepVelocity { get; set; } = 0.14f;
        public static float sleepAngularVelocity { get; set; } = 0.14f;
        public static float maxAngularVelocity { get; set; } = 7f;
        public static int solverIterationCount { get; set; } = 6;

        public static bool Raycast(Vector3 origin, Vector3 direction, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return false;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        public static bool Raycast(Ray ray, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return false;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        public static RaycastHit[] RaycastAll(Ray ray, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return new RaycastHit[0];
        }

        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return new RaycastHit[0];
        }

        public static bool Linecast(Vector3 start, Vector3 end, int layerMask = kDefaultRaycastLayers)
        {
            return false;
        }

        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask = kDefaultRaycastLayers)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = kAllLayers)
        {
            return new Collider[0];
        }

        public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return false;
        }

        public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return new RaycastHit[0];
        }

        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        public static bool SphereCast(Ray ray, float radius, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return false;
        }

        public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        public static RaycastHit[] SphereCastAll(Ray ray, float radius, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return new RaycastHit[0];
        }

        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float distance = float.PositiveInfinity, int layerMask = kDefaultRaycastLayers)
        {
            return new RaycastHit[0];
        }

        public static bool CheckSphere(Vector3 position, float radius, int layerMask = kDefaultRaycastLayers)
        {
            return false;
        }

        public static bool CheckCapsule(Vector3 start, Vector3 end, float radius, int layerMask = kDefaultRaycastLayers)
        {
            return false;
        }

        public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore = true)
        {
            // The pair is kept in the order given, so IgnoreCollision(b, a, false) leaves an
            // earlier IgnoreCollision(a, b) in place, while Unity treats the two colliders as one
            // unordered pair.
            if (ignore)
                ignoredColliders.Add((collider1, collider2));
            else
                ignoredColliders.Remove((collider1, collider2));
        }

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            // Any int is taken as a layer here, while Unity rejects layer numbers outside 0 to 31.
            var pair = (Mathf.Min(layer1, layer2), Mathf.Max(layer1, layer2));
            if (ignore)
                ignoredLayers.Add(pair);
            else
                ignoredLayers.Remove(pair);
        }

        public static bool GetIgnoreLayerCollision(int layer1, int layer2)
        {
            return ignoredLayers.Contains((Mathf.Min(layer1, layer2), Mathf.Max(layer1, layer2)));
        }
    }
}
