// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>The Resources folders. There are no assets here: loads find nothing.</summary>
    public sealed class Resources
    {
        public static Object Load(string path)
        {
            return null;
        }

        public static Object Load(string path, Type type)
        {
            return null;
        }

        public static Object[] LoadAll(string path)
        {
            return new Object[0];
        }

        public static Object[] LoadAll(string path, Type type)
        {
            return new Object[0];
        }

        public static Object LoadAssetAtPath(string assetPath, Type type)
        {
            return null;
        }

        public static Object GetBuiltinResource(Type type, string path)
        {
            return null;
        }

        /// <summary>The objects that are loaded: every live object of the type, active or not.</summary>
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            return Object.FindObjectsOfTypeIncludingAssets(type);
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation();
        }
    }
}
