// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>An ad banner with no ad service behind it: no ad is ever loaded. Its settings keep what is set.</summary>
    public sealed class ADBannerView
    {
        public bool loaded { get { return false; } }

        public bool visible { get; private set; }

        public bool actionInProgress { get { return false; } }

        public ADError error { get { return null; } }

        public Vector2 position { get; set; }

        public ADPosition autoPosition { get; set; }

        public bool autoSize { get; set; }

        public ADSizeIdentifier currentSizeIdentifier { get; set; }

        public ADSizeIdentifier[] requiredSizeIdentifiers { get; set; } = { ADSizeIdentifier.Portrait, ADSizeIdentifier.Landscape };

        /// <summary>The banner size in points: 320 x 50 upright, 480 x 32 on its side.</summary>
        public static Vector2 GetSizeFromSizeIdentifier(ADSizeIdentifier identifier)
        {
            return identifier == ADSizeIdentifier.Landscape ? new Vector2(480f, 32f) : new Vector2(320f, 50f);
        }

        public void Show()
        {
            visible = true;
        }

        public void Hide()
        {
            visible = false;
        }

        public void CancelAction()
        {
        }

        public void InitWrapper()
        {
        }
    }
}
