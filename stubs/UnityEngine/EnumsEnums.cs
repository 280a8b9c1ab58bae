// A plain stand-in for the Unity engine: only what the blocks call.
// The enumerations that only their compare blocks use; no block names a member, so they have none.
using System;

namespace UnityEngine
{
    public enum NetworkDisconnection { }

    public enum NetworkStateSynchronization { }

    [Flags]
    public enum WebCamFlags { }
}

namespace UnityEngineInternal
{
    public enum TypeInferenceRules { }
}
