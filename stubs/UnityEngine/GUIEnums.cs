// A plain stand-in for the Unity engine: only what the blocks call.
// The GUI part's enumerations. Only the members the blocks or the stand-in use are named.
using System;

namespace UnityEngine
{
    public enum FocusType { }
    public enum TextAnchor { }
    public enum FontStyle { }
    public enum ScaleMode { }
    public enum TextAlignment { }
    public enum ImagePosition { }
    public enum TextClipping { }

    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, Layout = 8, Ignore = 11, Used = 12 }

    [Flags]
    public enum EventModifiers { None = 0, Shift = 1, Control = 2, Alt = 4, Command = 8, Numeric = 16, CapsLock = 32, FunctionKey = 64 }
}
