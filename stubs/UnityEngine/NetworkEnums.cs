// A plain stand-in for the Unity engine: the enumerations of the network and mobile-service types,
// with the members the blocks and these stand-ins use.
using System;

namespace UnityEngine
{
    public enum NetworkConnectionError
    {
        NoError,
        ConnectionFailed,
    }

    public enum NetworkPeerType
    {
        Disconnected,
        Server,
        Client,
        Connecting,
    }

    public enum NetworkLogLevel
    {
        Off,
        Informational,
        Full,
    }

    public enum RPCMode
    {
        Server,
        Others,
        OthersBuffered,
        All,
        AllBuffered,
    }

    public enum ConnectionTesterStatus
    {
        Error,
        Undetermined,
    }

    public enum ADSizeIdentifier
    {
        Portrait,
        Landscape,
    }

    public enum ADPosition
    {
        Manual,
        Top,
        Bottom,
    }

    public enum ADErrorCode
    {
        Unknown,
    }

    public enum CalendarIdentifier
    {
        GregorianCalendar,
    }

    public enum CalendarUnit
    {
        Era,
        Year,
        Month,
        Day,
        Hour,
        Minute,
        Second,
        Week,
    }

    [Flags]
    public enum RemoteNotificationType
    {
        None = 0,
        Badge = 1,
        Sound = 2,
        Alert = 4,
    }
}
