// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>
    /// Input. There is no keyboard, mouse, joystick, touch screen or motion sensor here: no key or
    /// button is down, every axis is zero, there are no touches. The settings are kept.
    /// </summary>
    public sealed class Input
    {
        static readonly Gyroscope gyroscope = new Gyroscope();
        static readonly Compass compassDevice = new Compass();
        static readonly LocationService locationService = new LocationService();

        /// <summary>
        /// Every axis name reads zero here, even one never set up; Unity throws an
        /// ArgumentException for an axis its input settings do not hold.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            return 0f;
        }

        public static float GetAxisRaw(string axisName)
        {
            return 0f;
        }

        /// <summary>
        /// Any button name gives false in this stub; Unity throws an ArgumentException for a button
        /// name that is not set up.
        /// </summary>
        public static bool GetButton(string buttonName)
        {
            return false;
        }

        public static bool GetButtonDown(string buttonName)
        {
            return false;
        }

        public static bool GetButtonUp(string buttonName)
        {
            return false;
        }

        /// <summary>
        /// An unknown key name gives false here; Unity throws an ArgumentException for a key name
        /// it does not know.
        /// </summary>
        public static bool GetKey(string name)
        {
            return false;
        }

        public static bool GetKey(KeyCode key)
        {
            return false;
        }

        public static bool GetKeyDown(string name)
        {
            return false;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }

        public static bool GetKeyUp(string name)
        {
            return false;
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return false;
        }

        public static bool GetMouseButton(int button)
        {
            return false;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return false;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return false;
        }

        public static string[] GetJoystickNames()
        {
            return new string[0];
        }

        public static void ResetInputAxes()
        {
        }

        /// <summary>There are no touches: any index answers an empty touch.</summary>
        public static Touch GetTouch(int index)
        {
            return new Touch();
        }

        public static AccelerationEvent GetAccelerationEvent(int index)
        {
            return new AccelerationEvent();
        }

        public static Touch[] touches
        {
            get { return new Touch[0]; }
        }

        public static int touchCount
        {
            get { return 0; }
        }

        public static AccelerationEvent[] accelerationEvents
        {
            get { return new AccelerationEvent[0]; }
        }

        public static int accelerationEventCount
        {
            get { return 0; }
        }

        public static Vector3 acceleration
        {
            get { return Vector3.zero; }
        }

        public static Vector3 mousePosition
        {
            get { return Vector3.zero; }
        }

        public static bool anyKey
        {
            get { return false; }
        }

        public static bool anyKeyDown
        {
            get { return false; }
        }

        public static string inputString
        {
            get { return ""; }
        }

        public static string compositionString
        {
            get { return ""; }
        }

        public static bool imeIsSelected
        {
            get { return false; }
        }

        public static Vector2 compositionCursorPos { get; set; }

        public static IMECompositionMode imeCompositionMode { get; set; }

        public static bool multiTouchEnabled { get; set; }

        public static DeviceOrientation deviceOrientation
        {
            get { return DeviceOrientation.Unknown; }
        }

        public static Gyroscope gyro
        {
            get { return gyroscope; }
        }

        public static Compass compass
        {
            get { return compassDevice; }
        }

        public static LocationService location
        {
            get { return locationService; }
        }
    }
}
