// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// A network view. With no other peer, an RPC reaches only this peer: when it is running and the
    /// call is meant for it, the named method of the game object's scripts runs at once.
    /// </summary>
    public class NetworkView : Behaviour
    {
        Dictionary<NetworkPlayer, bool> scope = new Dictionary<NetworkPlayer, bool>();

        public NetworkViewID viewID { get; set; }
        public Component observed { get; set; }
        public NetworkStateSynchronization stateSynchronization { get; set; }
        public int group { get; set; }
        public bool isMine { get { return viewID.isMine; } }
        public NetworkPlayer owner { get { return viewID.owner; } }

        public void RPC(string name, RPCMode mode, params object[] args)
        {
            bool toSelf = mode == RPCMode.All || mode == RPCMode.AllBuffered || (mode == RPCMode.Server && Network.isServer);
            if (toSelf && Network.peerType != NetworkPeerType.Disconnected)
                Invoke(name, args);
        }

        public void RPC(string name, NetworkPlayer target, params object[] args)
        {
            if (target == Network.player && Network.peerType != NetworkPeerType.Disconnected)
                Invoke(name, args);
        }

        /// <summary>Sets whether this view is relevant to the player; returns what it was (at first true).</summary>
        public bool SetScope(NetworkPlayer player, bool relevancy)
        {
            bool was;
            if (!scope.TryGetValue(player, out was))
                was = true;
            scope[player] = relevancy;
            return was;
        }

        internal override void AfterCopy()
        {
            base.AfterCopy();
            scope = new Dictionary<NetworkPlayer, bool>(scope);
        }

        public static NetworkView Find(NetworkViewID viewID)
        {
            return FindObjectsOfType(typeof(NetworkView)).Cast<NetworkView>().FirstOrDefault(v => v.viewID == viewID);
        }

        /// <summary>Runs the named method, with the arguments and optionally a NetworkMessageInfo last.</summary>
        void Invoke(string name, object[] args)
        {
            args = args ?? new object[0];
            var info = new NetworkMessageInfo(Network.time, Network.player, this);
            foreach (MonoBehaviour script in gameObject.GetComponents(typeof(MonoBehaviour)))
                foreach (var method in script.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    if (method.Name != name)
                        continue;
                    var parameters = method.GetParameters();
                    if (parameters.Length == args.Length)
                        method.Invoke(script, args);
                    else if (parameters.Length == args.Length + 1 && parameters[args.Length].ParameterType == typeof(NetworkMessageInfo))
                        method.Invoke(script, args.Concat(new object[] { info }).ToArray());
                }
        }
    }
}
