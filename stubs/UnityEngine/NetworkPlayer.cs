// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A peer: its address as given; no lookup or NAT, so the external address is the same.</summary>
    public struct NetworkPlayer
    {
        readonly string address;
        readonly int portNumber;

        public NetworkPlayer(string ip, int port)
        {
            address = ip;
            portNumber = port;
        }

        public string ipAddress { get { return address ?? ""; } }

        public int port { get { return portNumber; } }

        public string guid { get { return ipAddress + ":" + port; } }

        public string externalIP { get { return ipAddress; } }

        public int externalPort { get { return port; } }

        public static bool operator ==(NetworkPlayer x, NetworkPlayer y)
        {
            return x.ipAddress == y.ipAddress && x.port == y.port;
        }

        public static bool operator !=(NetworkPlayer x, NetworkPlayer y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return other is NetworkPlayer && this == (NetworkPlayer)other;
        }

        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }

        public override string ToString()
        {
            return guid;
        }
    }
}
