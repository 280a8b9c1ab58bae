// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// An asset bundle. No bundle format can be read here, so a bundle made from a file or from
    /// memory holds no assets: nothing is contained, loads find nothing.
    /// </summary>
    public sealed class AssetBundle : Object
    {
        AssetBundle()
        {
        }

        /// <summary>A bundle for an existing file, else null (as when the file can't be loaded).</summary>
        public static AssetBundle CreateFromFile(string path)
        {
            return File.Exists(path) ? new AssetBundle() : null;
        }

        public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
        {
            return new AssetBundleCreateRequest(binary == null ? null : new AssetBundle());
        }

        public Object mainAsset
        {
            get { return null; }
        }

        public bool Contains(string name)
        {
            return false;
        }

        public Object Load(string name)
        {
            return null;
        }

        public Object Load(string name, Type type)
        {
            return null;
        }

        public AssetBundleRequest LoadAsync(string name, Type type)
        {
            return new AssetBundleRequest(Load(name, type));
        }

        public Object[] LoadAll()
        {
            return new Object[0];
        }

        public Object[] LoadAll(Type type)
        {
            return new Object[0];
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }
}
