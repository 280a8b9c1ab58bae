// A plain stand-in for the Unity engine: only what the blocks call. The platform part's enumerations.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor,
        OSXPlayer,
        WindowsPlayer,
        /// <summary>
        /// Members are numbered by position, so WindowsEditor is 3 and LinuxPlayer is 4 here, while
        /// Unity gives them 7 and 13; stored or cast numbers do not carry over.
        /// </summary>
        WindowsEditor,
        LinuxPlayer
    }

    public enum SystemLanguage
    {
        Unknown,
        English
    }

    public enum ThreadPriority
    {
        Low,
        BelowNormal,
        Normal,
        High
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public enum UserAuthorization
    {
        WebCam = 1,
        Microphone = 2
    }

    public enum ScreenOrientation
    {
        Unknown,
        Portrait,
        PortraitUpsideDown,
        LandscapeLeft,
        LandscapeRight,
        AutoRotation
    }

    public enum DeviceOrientation
    {
        Unknown,
        Portrait,
        PortraitUpsideDown,
        LandscapeLeft,
        LandscapeRight,
        FaceUp,
        FaceDown
    }

    public enum DeviceType
    {
        Unknown,
        Handheld,
        Console,
        Desktop
    }

    public enum IMECompositionMode
    {
        Auto,
        On,
        Off
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public enum LocationServiceStatus
    {
        Stopped,
        Initializing,
        Running,
        Failed
    }

    public enum TouchScreenKeyboardType
    {
        Default,
        ASCIICapable,
        NumbersAndPunctuation,
        URL,
        NumberPad,
        PhonePad,
        NamePhonePad,
        EmailAddress
    }

    public enum FullScreenMovieControlMode
    {
        Full,
        Minimal,
        CancelOnInput,
        Hidden
    }

    /// <summary>
    /// Empty here, unlike Unity's AudioType, which has members.
    /// </summary>
    public enum AudioType
    {
    }

    public enum iPhoneGeneration
    {
        Unknown
    }
}
