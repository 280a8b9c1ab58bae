// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A master server with no other game on it: the host this peer registers is the only one a host
    /// list request can give back.
    /// </summary>
    public sealed class MasterServer
    {
        static HostData registered;
        static readonly List<HostData> hostList = new List<HostData>();

        public static string ipAddress { get; set; } = "";
        public static int port { get; set; } = 23466;
        public static int updateRate { get; set; } = 60;
        public static bool dedicatedServer { get; set; }

        public static void RegisterHost(string gameTypeName, string gameName)
        {
            RegisterHost(gameTypeName, gameName, "");
        }

        /// <summary>Registers this peer's server; a peer that runs no server has nothing to register.</summary>
        public static void RegisterHost(string gameTypeName, string gameName, string comment)
        {
            if (!Network.isServer)
                return;
            var self = Network.player;
            registered = new HostData
            {
                gameType = gameTypeName,
                gameName = gameName,
                comment = comment,
                useNat = Network.useNat,
                connectedPlayers = Network.connections.Length + (dedicatedServer ? 0 : 1),
                playerLimit = Network.maxConnections + (dedicatedServer ? 0 : 1),
                ip = new[] { self.ipAddress },
                port = Network.listenPort,
                passwordProtected = !string.IsNullOrEmpty(Network.incomingPassword),
                guid = self.guid,
            };
        }

        public static void UnregisterHost()
        {
            registered = null;
        }

        public static void RequestHostList(string gameTypeName)
        {
            hostList.Clear();
            if (registered != null && registered.gameType == gameTypeName)
                hostList.Add(registered);
        }

        public static HostData[] PollHostList()
        {
            return hostList.ToArray();
        }

        public static void ClearHostList()
        {
            hostList.Clear();
        }
    }
}
