// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A light: its settings keep what is set.</summary>
    public class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public LightShadows shadows { get; set; } = LightShadows.None;
        public float shadowStrength { get; set; } = 1f;
        public float shadowBias { get; set; } = 0.05f;
        public float shadowSoftness { get; set; } = 4f;
        public float shadowSoftnessFade { get; set; } = 1f;
        public Texture cookie { get; set; }
        public Flare flare { get; set; }
        public LightRenderMode renderMode { get; set; } = LightRenderMode.Auto;
        public int cullingMask { get; set; } = -1;

        /// <summary>The enabled lights of the type whose culling mask takes in the layer.</summary>
        public static Light[] GetLights(LightType type, int layer)
        {
            var lights = new List<Light>();
            foreach (Object o in FindObjectsOfType(typeof(Light)))
            {
                Light light = (Light)o;
                if (light.enabled && light.type == type && (light.cullingMask & (1 << layer)) != 0)
                    lights.Add(light);
            }
            return lights.ToArray();
        }
    }
}
