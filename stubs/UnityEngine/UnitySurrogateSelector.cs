// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Runtime.Serialization;

namespace UnityEngine.Serialization
{
    /// <summary>A surrogate selector with no surrogates of its own: it hands every type on to the
    /// selector chained after it.</summary>
    public class UnitySurrogateSelector : ISurrogateSelector
    {
        ISurrogateSelector next;

        public void ChainSelector(ISurrogateSelector selector)
        {
            next = selector;
        }

        public ISurrogateSelector GetNextSelector()
        {
            return next;
        }

        public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
        {
            if (next != null)
                return next.GetSurrogate(type, context, out selector);
            selector = null;
            return null;
        }
    }
}
