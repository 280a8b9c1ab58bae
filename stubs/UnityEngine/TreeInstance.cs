// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public struct TreeInstance
    {
        public Vector3 position;
        public float widthScale;
        public float heightScale;
        public Color32 color;
        public Color32 lightmapColor;
        public int prototypeIndex;
    }
}
