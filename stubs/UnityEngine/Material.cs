// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    /// <summary>
    /// A material: a shader and the property values set on it, kept by name. A property the material
    /// was never given reads as the type's empty value.
    /// </summary>
    public class Material : Object
    {
        Dictionary<string, object> properties = new Dictionary<string, object>();
        int? queue;

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader != null ? shader.name : "";
        }

        /// <summary>A material from shader text: the shader takes the name the text gives it.</summary>
        public Material(string contents)
        {
            // Only the quoted name after the Shader keyword is read; Unity compiles the shader
            // text, while this stub gives a shader that has only that name.
            Match m = Regex.Match(contents ?? "", "Shader\\s*\"([^\"]*)\"");
            shader = new Shader { name = m.Success ? m.Groups[1].Value : "" };
            name = shader.name;
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            queue = source.queue;
            CopyPropertiesFromMaterial(source);
        }

        internal override void AfterCopy()
        {
            properties = new Dictionary<string, object>(properties);
        }

        public Shader shader { get; set; }

        public int renderQueue
        {
            get { return queue ?? (shader != null ? shader.renderQueue : 2000); }
            set { queue = value; }
        }

        /// <summary>
        /// Always one pass here, whatever the shader; Unity gives the number of passes the shader
        /// has.
        /// </summary>
        public int passCount { get { return 1; } }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

        T Get<T>(string key, T empty)
        {
            object value;
            return key != null && properties.TryGetValue(key, out value) && value is T t ? t : empty;
        }

        void Put(string key, object value) { properties[key] = value; }

        public void SetColor(string propertyName, Color color) { Put(propertyName, color); }
        public Color GetColor(string propertyName) { return Get(propertyName, new Color(0f, 0f, 0f, 0f)); }
        public void SetFloat(string propertyName, float value) { Put(propertyName, value); }
        public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
        public void SetVector(string propertyName, Vector4 vector) { Put(propertyName, vector); }
        public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
        public void SetMatrix(string propertyName, Matrix4x4 matrix) { Put(propertyName, matrix); }
        public Matrix4x4 GetMatrix(string propertyName) { return Get(propertyName, Matrix4x4.identity); }
        public void SetTexture(string propertyName, Texture texture) { Put(propertyName, texture); }
        public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }

        // A texture's offset and scale are kept beside it, under the texture's name.
        public void SetTextureOffset(string propertyName, Vector2 offset) { Put(propertyName + "_ST.offset", offset); }
        public Vector2 GetTextureOffset(string propertyName) { return Get(propertyName + "_ST.offset", Vector2.zero); }
        public void SetTextureScale(string propertyName, Vector2 scale) { Put(propertyName + "_ST.scale", scale); }
        public Vector2 GetTextureScale(string propertyName) { return Get(propertyName + "_ST.scale", Vector2.one); }

        public bool HasProperty(string propertyName)
        {
            // True only for names set on this material; Unity asks the shader, so a property the
            // shader declares but nobody has set gives false here and true in Unity.
            return propertyName != null && (properties.ContainsKey(propertyName) ||
                properties.ContainsKey(propertyName + "_ST.offset") || properties.ContainsKey(propertyName + "_ST.scale"));
        }

        // The stand-in's shaders carry no tags.
        public string GetTag(string tag, bool searchFallbacks, string defaultValue) { return defaultValue; }
        public string GetTag(string tag, bool searchFallbacks) { return GetTag(tag, searchFallbacks, ""); }

        /// <summary>
        /// Only checks the pass against the single pass; Unity activates that shader pass for
        /// drawing with DrawMeshNow.
        /// </summary>
        public bool SetPass(int pass) { return pass >= 0 && pass < passCount; }

        /// <summary>Blends the colours, numbers and vectors that both materials hold; the rest comes
        /// from the end material.</summary>
        public void Lerp(Material start, Material end, float t)
        {
            t = Mathf.Clamp01(t);
            CopyPropertiesFromMaterial(end);
            foreach (var pair in end.properties)
            {
                object a;
                if (!start.properties.TryGetValue(pair.Key, out a))
                    continue;
                if (a is Color ca && pair.Value is Color cb)
                    properties[pair.Key] = Color.Lerp(ca, cb, t);
                else if (a is float fa && pair.Value is float fb)
                    properties[pair.Key] = Mathf.Lerp(fa, fb, t);
                else if (a is Vector4 va && pair.Value is Vector4 vb)
                    properties[pair.Key] = Vector4.Lerp(va, vb, t);
            }
        }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            foreach (var pair in mat.properties)
                properties[pair.Key] = pair.Value;
        }
    }
}
