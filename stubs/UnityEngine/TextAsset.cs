// A plain stand-in for the Unity engine: only what the blocks call.
using System.Text;

namespace UnityEngine
{
    /// <summary>A text file asset. There are no asset files here, so a text asset holds no text.</summary>
    public class TextAsset : Object
    {
        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        public byte[] bytes
        {
            get { return new byte[0]; }
        }
    }
}
