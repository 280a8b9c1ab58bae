// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>What an RPC's receiver learns of the call: when it was sent, by whom and through which view.</summary>
    public struct NetworkMessageInfo
    {
        readonly double sentAt;
        readonly NetworkPlayer from;
        readonly NetworkView view;

        internal NetworkMessageInfo(double timestamp, NetworkPlayer sender, NetworkView networkView)
        {
            sentAt = timestamp;
            from = sender;
            view = networkView;
        }

        public double timestamp { get { return sentAt; } }

        public NetworkPlayer sender { get { return from; } }

        public NetworkView networkView { get { return view; } }
    }
}
