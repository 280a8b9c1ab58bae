// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>Frustum planes from a projection, and the box-in-planes test.</summary>
    public sealed class GeometryUtility
    {
        /// <summary>The six planes (left, right, bottom, top, near, far) of the matrix's frustum,
        /// normals pointing in.</summary>
        public static Plane[] CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix)
        {
            Matrix4x4 m = worldToProjectionMatrix;
            Vector4 r0 = m.GetRow(0), r1 = m.GetRow(1), r2 = m.GetRow(2), r3 = m.GetRow(3);
            Vector4[] rows = { r3 + r0, r3 - r0, r3 + r1, r3 - r1, r3 + r2, r3 - r2 };
            var planes = new Plane[6];
            for (int i = 0; i < 6; i++)
            {
                var normal = new Vector3(rows[i].x, rows[i].y, rows[i].z);
                float length = normal.magnitude;
                planes[i] = new Plane(normal / length, rows[i].w / length);
            }
            return planes;
        }

        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            return CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix);
        }

        /// <summary>False when the box lies wholly behind one of the planes.</summary>
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            Vector3 center = bounds.center, extents = bounds.extents;
            foreach (Plane p in planes)
            {
                Vector3 n = p.normal;
                float reach = extents.x * Mathf.Abs(n.x) + extents.y * Mathf.Abs(n.y) + extents.z * Mathf.Abs(n.z);
                if (p.GetDistanceToPoint(center) + reach < 0f)
                    return false;
            }
            return true;
        }
    }
}
