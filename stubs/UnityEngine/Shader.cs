// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A shader, found by name. The global properties and keywords are kept; nothing is drawn.
    /// </summary>
    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        internal static readonly Dictionary<string, object> globals = new Dictionary<string, object>();
        internal static readonly HashSet<string> keywords = new HashSet<string>();

        public bool isSupported { get { return true; } }
        public int maximumLOD { get; set; } = -1;
        public static int globalMaximumLOD { get; set; } = -1;
        public int renderQueue { get { return 2000; } }

        /// <summary>The shader of the name; the same one on every call.</summary>
        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            lock (found)
            {
                Shader shader;
                if (!found.TryGetValue(name, out shader) || shader == null)
                    found[name] = shader = new Shader { name = name };
                return shader;
            }
        }

        /// <summary>A number of its own for each property name, the same on every call.</summary>
        public static int PropertyToID(string name)
        {
            lock (ids)
            {
                int id;
                if (!ids.TryGetValue(name, out id))
                    ids[name] = id = ids.Count + 1;
                return id;
            }
        }

        public static void SetGlobalColor(string propertyName, Color color) { globals[propertyName] = color; }
        public static void SetGlobalVector(string propertyName, Vector4 vec) { globals[propertyName] = vec; }
        public static void SetGlobalFloat(string propertyName, float value) { globals[propertyName] = value; }
        public static void SetGlobalTexture(string propertyName, Texture tex) { globals[propertyName] = tex; }
        public static void SetGlobalMatrix(string propertyName, Matrix4x4 mat) { globals[propertyName] = mat; }
        public static void SetGlobalTexGenMode(string propertyName, TexGenMode mode) { globals[propertyName] = mode; }
        public static void SetGlobalTextureMatrixName(string propertyName, string matrixName) { globals[propertyName] = matrixName; }

        public static void EnableKeyword(string keyword) { keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { keywords.Remove(keyword); }

        public static void WarmupAllShaders() { }
    }
}
