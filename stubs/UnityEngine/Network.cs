// A plain stand-in for the Unity engine: only what the blocks call.
using System.Diagnostics;

namespace UnityEngine
{
    /// <summary>
    /// The network of an empty world: this peer can start a server, but no other peer is there, so a
    /// connect fails and no one joins. Settings keep what is set.
    /// </summary>
    public sealed class Network
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static int lastViewID;

        public static NetworkPeerType peerType { get; private set; }

        public static bool isServer { get { return peerType == NetworkPeerType.Server; } }

        public static bool isClient { get { return peerType == NetworkPeerType.Client; } }

        /// <summary>This peer; its address is none, as no address is looked up here.</summary>
        public static NetworkPlayer player { get { return default(NetworkPlayer); } }

        /// <summary>The peers connected to this one: none ever join.</summary>
        public static NetworkPlayer[] connections { get { return new NetworkPlayer[0]; } }

        public static double time { get { return clock.Elapsed.TotalSeconds; } }

        public static int maxConnections { get; set; }
        public static string incomingPassword { get; set; } = "";
        public static NetworkLogLevel logLevel { get; set; }
        public static float sendRate { get; set; } = 15f;
        public static bool isMessageQueueRunning { get; set; } = true;
        public static int minimumAllocatableViewIDs { get; set; } = 100;
        public static string proxyIP { get; set; } = "";
        public static int proxyPort { get; set; }
        public static bool useProxy { get; set; }
        public static string proxyPassword { get; set; } = "";
        public static string natFacilitatorIP { get; set; } = "";
        public static int natFacilitatorPort { get; set; }
        public static string connectionTesterIP { get; set; } = "";
        public static int connectionTesterPort { get; set; }

        internal static int listenPort { get; private set; }
        internal static bool useNat { get; private set; }

        public static NetworkConnectionError InitializeServer(int connections, int listenPort, bool useNat)
        {
            maxConnections = connections;
            Network.listenPort = listenPort;
            Network.useNat = useNat;
            peerType = NetworkPeerType.Server;
            return NetworkConnectionError.NoError;
        }

        public static void InitializeSecurity()
        {
        }

        public static NetworkConnectionError Connect(string IP, int remotePort)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string IP, int remotePort, string password)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string[] IPs, int remotePort)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string[] IPs, int remotePort, string password)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string GUID)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string GUID, string password)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(HostData hostData)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(HostData hostData, string password)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static void Disconnect()
        {
            Disconnect(200);
        }

        /// <summary>Ends the server or connection; the host this peer registered goes with it.</summary>
        public static void Disconnect(int timeout)
        {
            peerType = NetworkPeerType.Disconnected;
            MasterServer.UnregisterHost();
        }

        /// <summary>No peer is connected, so there is no connection to close.</summary>
        public static void CloseConnection(NetworkPlayer target, bool sendDisconnectionNotification)
        {
        }

        public static NetworkViewID AllocateViewID()
        {
            return new NetworkViewID(++lastViewID, player);
        }

        /// <summary>Copies the prefab and gives each network view of the copy a new view id.</summary>
        public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group)
        {
            var copy = Object.Instantiate(prefab, position, rotation);
            var gameObject = copy as GameObject ?? (copy as Component)?.gameObject;
            if (gameObject != null)
                foreach (NetworkView view in gameObject.GetComponents(typeof(NetworkView)))
                    view.viewID = AllocateViewID();
            return copy;
        }

        public static void Destroy(NetworkViewID viewID)
        {
            var view = NetworkView.Find(viewID);
            if (view != null)
                Object.Destroy(view.gameObject);
        }

        public static void Destroy(GameObject gameObject)
        {
            Object.Destroy(gameObject);
        }

        public static void DestroyPlayerObjects(NetworkPlayer playerID)
        {
            foreach (NetworkView view in Object.FindObjectsOfType(typeof(NetworkView)))
                if (view.viewID != NetworkViewID.unassigned && view.viewID.owner == playerID)
                    Object.Destroy(view.gameObject);
        }

        // No RPC is buffered for peers to come, so there is none to remove.
        public static void RemoveRPCs(NetworkPlayer playerID)
        {
        }

        public static void RemoveRPCs(NetworkPlayer playerID, int group)
        {
        }

        public static void RemoveRPCs(NetworkViewID viewID)
        {
        }

        public static void RemoveRPCsInGroup(int group)
        {
        }

        // Nothing is sent or received here, so these switches change nothing.
        public static void SetLevelPrefix(int prefix)
        {
        }

        public static void SetReceivingEnabled(NetworkPlayer player, int group, bool enabled)
        {
        }

        public static void SetSendingEnabled(int group, bool enabled)
        {
        }

        public static void SetSendingEnabled(NetworkPlayer player, int group, bool enabled)
        {
        }

        /// <summary>No peer answers a ping: -1.</summary>
        public static int GetLastPing(NetworkPlayer player)
        {
            return -1;
        }

        public static int GetAveragePing(NetworkPlayer player)
        {
            return -1;
        }

        /// <summary>No connection tester answers.</summary>
        public static ConnectionTesterStatus TestConnection()
        {
            return TestConnection(false);
        }

        public static ConnectionTesterStatus TestConnection(bool forceTest)
        {
            return ConnectionTesterStatus.Error;
        }

        public static ConnectionTesterStatus TestConnectionNAT()
        {
            return TestConnectionNAT(false);
        }

        public static ConnectionTesterStatus TestConnectionNAT(bool forceTest)
        {
            return ConnectionTesterStatus.Error;
        }

        public static bool HavePublicAddress()
        {
            return false;
        }
    }
}
