// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A view id: a number handed out by Network.AllocateViewID and the peer that allocated it.</summary>
    public struct NetworkViewID
    {
        readonly int id;
        readonly NetworkPlayer allocator;

        internal NetworkViewID(int id, NetworkPlayer owner)
        {
            this.id = id;
            allocator = owner;
        }

        public static NetworkViewID unassigned { get { return default(NetworkViewID); } }

        public bool isMine { get { return id != 0 && allocator == Network.player; } }

        public NetworkPlayer owner { get { return allocator; } }

        public static bool operator ==(NetworkViewID x, NetworkViewID y)
        {
            return x.id == y.id && x.allocator == y.allocator;
        }

        public static bool operator !=(NetworkViewID x, NetworkViewID y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return other is NetworkViewID && this == (NetworkViewID)other;
        }

        public override int GetHashCode()
        {
            return id;
        }

        public override string ToString()
        {
            return "ViewID " + id;
        }
    }
}
