// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        HideInInspector = 2,
        DontSave = 4,
        NotEditable = 8,
        HideAndDontSave = HideInHierarchy | DontSave | NotEditable
    }
}
