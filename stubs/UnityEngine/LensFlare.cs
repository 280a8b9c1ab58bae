// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A flare drawn around a light; its settings keep what is set.</summary>
    public class LensFlare : Behaviour
    {
        public Flare flare { get; set; }
        public float brightness { get; set; } = 1f;
        public Color color { get; set; } = Color.white;
    }
}
