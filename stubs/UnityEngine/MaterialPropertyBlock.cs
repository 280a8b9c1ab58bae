// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Property values to draw with, kept by property id.</summary>
    public class MaterialPropertyBlock
    {
        readonly Dictionary<int, object> values = new Dictionary<int, object>();

        public void AddFloat(int nameID, float value) { values[nameID] = value; }
        public void AddFloat(string name, float value) { AddFloat(Shader.PropertyToID(name), value); }
        public void AddVector(int nameID, Vector4 value) { values[nameID] = value; }
        public void AddVector(string name, Vector4 value) { AddVector(Shader.PropertyToID(name), value); }
        public void AddColor(int nameID, Color value) { values[nameID] = value; }
        public void AddColor(string name, Color value) { AddColor(Shader.PropertyToID(name), value); }
        public void AddMatrix(int nameID, Matrix4x4 value) { values[nameID] = value; }
        public void AddMatrix(string name, Matrix4x4 value) { AddMatrix(Shader.PropertyToID(name), value); }

        public void Clear() { values.Clear(); }
    }
}
