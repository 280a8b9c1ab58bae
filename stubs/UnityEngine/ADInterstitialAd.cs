// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A full-screen ad with no ad service behind it: none is ever loaded, so none is presented.</summary>
    public sealed class ADInterstitialAd
    {
        public bool loaded { get { return false; } }

        public bool visible { get { return false; } }

        public bool actionInProgress { get { return false; } }

        public ADError error { get { return null; } }

        /// <summary>Presents the loaded ad; with none loaded, false.</summary>
        public bool Present()
        {
            return false;
        }

        public void CancelAction()
        {
        }
    }
}
