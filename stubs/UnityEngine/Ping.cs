// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>A ping. There is no network here: it is done at once, with no reply (time -1).</summary>
    public sealed class Ping
    {
        public Ping(string address)
        {
            ip = address;
        }

        public string ip { get; }

        public bool isDone
        {
            get { return true; }
        }

        public int time
        {
            get { return -1; }
        }

        public void DestroyPing()
        {
        }
    }
}
