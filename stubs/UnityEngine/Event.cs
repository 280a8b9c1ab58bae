// A plain stand-in for the Unity engine: only what the blocks call.
// No input device sends events here; an Event holds what is set on it. The modifier shortcuts
// (shift, control, ...) read and set their flag in modifiers.
namespace UnityEngine
{
    public sealed class Event
    {
        public static Event current { get; set; }

        public Event() { type = EventType.Layout; }

        public Event(Event other)
        {
            type = other.type;
            mousePosition = other.mousePosition;
            delta = other.delta;
            button = other.button;
            modifiers = other.modifiers;
            pressure = other.pressure;
            clickCount = other.clickCount;
            character = other.character;
            commandName = other.commandName;
            keyCode = other.keyCode;
        }

        public EventType type { get; set; }
        public EventType rawType { get { return type; } }
        public Vector2 mousePosition { get; set; }
        public Vector2 delta { get; set; }
        public int button { get; set; }
        public EventModifiers modifiers { get; set; }
        public float pressure { get; set; }
        public int clickCount { get; set; }
        public char character { get; set; }
        public string commandName { get; set; } = "";
        public KeyCode keyCode { get; set; }

        bool Has(EventModifiers flag) { return (modifiers & flag) != 0; }
        void Set(EventModifiers flag, bool on) { modifiers = on ? modifiers | flag : modifiers & ~flag; }

        public bool shift { get { return Has(EventModifiers.Shift); } set { Set(EventModifiers.Shift, value); } }
        public bool control { get { return Has(EventModifiers.Control); } set { Set(EventModifiers.Control, value); } }
        public bool alt { get { return Has(EventModifiers.Alt); } set { Set(EventModifiers.Alt, value); } }
        public bool command { get { return Has(EventModifiers.Command); } set { Set(EventModifiers.Command, value); } }
        public bool capsLock { get { return Has(EventModifiers.CapsLock); } set { Set(EventModifiers.CapsLock, value); } }
        public bool numeric { get { return Has(EventModifiers.Numeric); } set { Set(EventModifiers.Numeric, value); } }
        public bool functionKey { get { return Has(EventModifiers.FunctionKey); } }

        public bool isKey { get { return type == EventType.KeyDown || type == EventType.KeyUp; } }
        public bool isMouse { get { return type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseMove || type == EventType.MouseDrag; } }

        // No control captures the mouse here, so each control sees the event's own type.
        public EventType GetTypeForControl(int controlID) { return type; }

        public void Use() { type = EventType.Used; }

        // A key down event for a key written as modifier prefixes (# shift, ^ control, & alt,
        // % command) followed by the character.
        public static Event KeyboardEvent(string key)
        {
            Event e = new Event { type = EventType.KeyDown };
            int i = 0;
            for (; i < key.Length - 1; i++)
            {
                switch (key[i])
                {
                    case '#': e.shift = true; continue;
                    case '^': e.control = true; continue;
                    case '&': e.alt = true; continue;
                    case '%': e.command = true; continue;
                }
                break;
            }
            if (i < key.Length)
                e.character = key[i];
            return e;
        }
    }
}
