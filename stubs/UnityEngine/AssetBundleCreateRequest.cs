// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A bundle made from memory; done at once, with the bundle made (or null).</summary>
    public sealed class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundleCreateRequest()
        {
        }

        internal AssetBundleCreateRequest(AssetBundle assetBundle)
        {
            this.assetBundle = assetBundle;
        }

        public AssetBundle assetBundle { get; }
    }
}
