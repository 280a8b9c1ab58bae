// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A mesh: vertex arrays and the triangle lists of its submeshes, kept as set (the arrays read
    /// back are copies). The bounds are what RecalculateBounds last made of the vertices, or what is set.
    /// </summary>
    public class Mesh : Object
    {
        Vector3[] vertexArray = new Vector3[0], normalArray = new Vector3[0];
        Vector2[] uvArray = new Vector2[0], uv2Array = new Vector2[0];
        Color[] colorArray = new Color[0];
        Vector4[] tangentArray = new Vector4[0];
        BoneWeight[] weightArray = new BoneWeight[0];
        Matrix4x4[] bindposeArray = new Matrix4x4[0];
        List<int[]> submeshes = new List<int[]> { new int[0] };
        List<bool> strips = new List<bool> { false };

        internal override void AfterCopy()
        {
            submeshes = new List<int[]>(submeshes);
            strips = new List<bool>(strips);
        }

        static T[] Copy<T>(T[] a) { return a != null ? (T[])a.Clone() : new T[0]; }

        public Vector3[] vertices
        {
            get { return Copy(vertexArray); }
            set { vertexArray = Copy(value); }
        }

        public Vector3[] normals { get { return Copy(normalArray); } set { normalArray = Copy(value); } }
        public Vector2[] uv { get { return Copy(uvArray); } set { uvArray = Copy(value); } }
        public Vector2[] uv2 { get { return Copy(uv2Array); } set { uv2Array = Copy(value); } }
        public Vector2[] uv1 { get { return uv2; } set { uv2 = value; } }
        public Color[] colors { get { return Copy(colorArray); } set { colorArray = Copy(value); } }
        public Vector4[] tangents { get { return Copy(tangentArray); } set { tangentArray = Copy(value); } }
        public BoneWeight[] boneWeights { get { return Copy(weightArray); } set { weightArray = Copy(value); } }
        public Matrix4x4[] bindposes { get { return Copy(bindposeArray); } set { bindposeArray = Copy(value); } }
        public int vertexCount { get { return vertexArray.Length; } }
        public Bounds bounds { get; set; }

        public int subMeshCount
        {
            get { return submeshes.Count; }
            set
            {
                while (submeshes.Count > Math.Max(value, 0)) { submeshes.RemoveAt(submeshes.Count - 1); strips.RemoveAt(strips.Count - 1); }
                while (submeshes.Count < value) { submeshes.Add(new int[0]); strips.Add(false); }
            }
        }

        /// <summary>All the triangles of all submeshes; setting them makes one submesh.</summary>
        public int[] triangles
        {
            get
            {
                var all = new List<int>();
                for (int i = 0; i < submeshes.Count; i++)
                    all.AddRange(GetTriangles(i));
                return all.ToArray();
            }
            set
            {
                submeshes = new List<int[]> { Copy(value) };
                strips = new List<bool> { false };
            }
        }

        /// <summary>The submesh's triangles; a strip is unrolled, every other triangle turned.</summary>
        public int[] GetTriangles(int submesh)
        {
            int[] list = submeshes[submesh];
            if (!strips[submesh])
                return Copy(list);
            var tris = new List<int>();
            for (int i = 0; i + 2 < list.Length; i++)
            {
                int a = list[i], b = list[i + 1], c = list[i + 2];
                if (a == b || b == c || a == c)
                    continue;
                tris.AddRange(i % 2 == 0 ? new[] { a, b, c } : new[] { b, a, c });
            }
            return tris.ToArray();
        }

        public void SetTriangles(int[] triangles, int submesh)
        {
            submeshes[submesh] = Copy(triangles);
            strips[submesh] = false;
        }

        public int[] GetTriangleStrip(int submesh) { return Copy(submeshes[submesh]); }

        public void SetTriangleStrip(int[] triangles, int submesh)
        {
            submeshes[submesh] = Copy(triangles);
            strips[submesh] = true;
        }

        public void Clear()
        {
            vertexArray = new Vector3[0]; normalArray = new Vector3[0];
            uvArray = new Vector2[0]; uv2Array = new Vector2[0];
            colorArray = new Color[0]; tangentArray = new Vector4[0];
            weightArray = new BoneWeight[0]; bindposeArray = new Matrix4x4[0];
            submeshes = new List<int[]> { new int[0] };
            strips = new List<bool> { false };
            bounds = new Bounds();
        }

        public void RecalculateBounds()
        {
            if (vertexArray.Length == 0)
            {
                bounds = new Bounds();
                return;
            }
            var b = new Bounds(vertexArray[0], Vector3.zero);
            foreach (Vector3 v in vertexArray)
                b.Encapsulate(v);
            bounds = b;
        }

        /// <summary>Each vertex normal: the sum of its triangles' face normals, normalized.</summary>
        public void RecalculateNormals()
        {
            var sums = new Vector3[vertexArray.Length];
            int[] tris = triangles;
            for (int i = 0; i + 2 < tris.Length; i += 3)
            {
                Vector3 a = vertexArray[tris[i]], b = vertexArray[tris[i + 1]], c = vertexArray[tris[i + 2]];
                Vector3 n = Vector3.Cross(b - a, c - a);
                sums[tris[i]] += n; sums[tris[i + 1]] += n; sums[tris[i + 2]] += n;
            }
            for (int i = 0; i < sums.Length; i++)
                sums[i] = sums[i].normalized;
            normalArray = sums;
        }

        /// <summary>
        /// This does nothing in this stub, whereas Unity's Optimize reorders the mesh's vertex and
        /// index data for faster drawing.
        /// </summary>
        public void Optimize() { }

        /// <summary>Makes this mesh of the given meshes' submeshes, each moved by its matrix when
        /// useMatrices, all in one submesh when mergeSubMeshes.</summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var verts = new List<Vector3>(); var norms = new List<Vector3>();
            var uvs = new List<Vector2>(); var uv2s = new List<Vector2>();
            var cols = new List<Color>(); var tans = new List<Vector4>();
            var subs = new List<int[]>(); var merged = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                Mesh m = ci.mesh;
                if (m == null)
                    continue;
                Matrix4x4 t = useMatrices ? ci.transform : Matrix4x4.identity;
                int offset = verts.Count;
                foreach (Vector3 v in m.vertexArray) verts.Add(t.MultiplyPoint(v));
                foreach (Vector3 n in m.normalArray) norms.Add(t.MultiplyVector(n).normalized);
                uvs.AddRange(m.uvArray); uv2s.AddRange(m.uv2Array); cols.AddRange(m.colorArray); tans.AddRange(m.tangentArray);
                int[] tris = Array.ConvertAll(m.GetTriangles(ci.subMeshIndex), i => i + offset);
                if (mergeSubMeshes)
                    merged.AddRange(tris);
                else
                    subs.Add(tris);
            }
            Clear();
            vertexArray = verts.ToArray(); normalArray = norms.ToArray();
            uvArray = uvs.ToArray(); uv2Array = uv2s.ToArray();
            colorArray = cols.ToArray(); tangentArray = tans.ToArray();
            if (mergeSubMeshes)
                subs.Add(merged.ToArray());
            if (subs.Count > 0)
            {
                submeshes = subs;
                strips = new List<bool>(new bool[subs.Count]);
            }
            RecalculateBounds();
        }

        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes) { CombineMeshes(combine, mergeSubMeshes, true); }
        public void CombineMeshes(CombineInstance[] combine) { CombineMeshes(combine, true, true); }

        /// <summary>The box around a box's eight corners carried by the matrix.</summary>
        internal static Bounds Transform(Bounds box, Matrix4x4 matrix)
        {
            Vector3 min = box.min, max = box.max;
            var result = new Bounds(matrix.MultiplyPoint(min), Vector3.zero);
            for (int i = 1; i < 8; i++)
                result.Encapsulate(matrix.MultiplyPoint(new Vector3((i & 1) != 0 ? max.x : min.x, (i & 2) != 0 ? max.y : min.y, (i & 4) != 0 ? max.z : min.z)));
            return result;
        }
    }
}
