// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The values of Screen.sleepTimeout that are not a number of seconds.</summary>
    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;

        public const int SystemSetting = -2;
    }
}
