// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngineInternal
{
    public static class Reproduction
    {
        // There is no screen to capture in the stand-in.
        public static void CaptureScreenshot()
        {
        }
    }
}
