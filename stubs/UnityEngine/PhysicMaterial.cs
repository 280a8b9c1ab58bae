// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public class PhysicMaterial : Object
    {
        public PhysicMaterial()
        {
        }

        public PhysicMaterial(string name)
        {
            this.name = name;
        }

        public float dynamicFriction { get; set; } = 0.6f;
        public float staticFriction { get; set; } = 0.6f;
        public float bounciness { get; set; }
        public Vector3 frictionDirection2 { get; set; }
        public Vector3 frictionDirection { get; set; }
        public float dynamicFriction2 { get; set; }
        public float staticFriction2 { get; set; }
        public PhysicMaterialCombine frictionCombine { get; set; }
        public PhysicMaterialCombine bounceCombine { get; set; }
    }
}
