// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>An ad service's error; no ad service runs here, so none is ever reported.</summary>
    public sealed class ADError
    {
        public ADErrorCode code { get; internal set; }

        public string description { get; internal set; } = "";

        public string reason { get; internal set; } = "";
    }
}
