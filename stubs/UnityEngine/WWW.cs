// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace UnityEngine
{
    /// <summary>
    /// A web request. There is no network here: every request is done at once and ends with an
    /// error, with no response headers, text, bytes, texture, audio clip or bundle.
    /// </summary>
    public sealed class WWW : IDisposable
    {
        public WWW(string url)
        {
            InitWWW(url, null, null);
        }

        public WWW(string url, byte[] postData)
        {
            InitWWW(url, postData, null);
        }

        public WWW(string url, byte[] postData, Hashtable headers)
        {
            InitWWW(url, postData, null);
        }

        public WWW(string url, WWWForm form)
        {
            InitWWW(url, form.data, null);
        }

        public void InitWWW(string url, byte[] postData, string[] iHeaders)
        {
            this.url = url;
            error = "Cannot connect to destination host: there is no network";
        }

        public string url { get; private set; }

        public string error { get; private set; }

        public bool isDone
        {
            get { return true; }
        }

        public float progress
        {
            get { return 1f; }
        }

        public float uploadProgress
        {
            get { return 1f; }
        }

        public int size
        {
            get { return 0; }
        }

        public byte[] bytes
        {
            get { return new byte[0]; }
        }

        public string text
        {
            get { return ""; }
        }

        public Dictionary<string, string> responseHeaders
        {
            get { return new Dictionary<string, string>(); }
        }

        public ThreadPriority threadPriority { get; set; } = ThreadPriority.Normal;

        public Texture2D texture
        {
            get { return null; }
        }

        public Texture2D textureNonReadable
        {
            get { return null; }
        }

        public AudioClip audioClip
        {
            get { return null; }
        }

        public AssetBundle assetBundle
        {
            get { return null; }
        }

        public AudioClip GetAudioClip(bool threeD)
        {
            return null;
        }

        public AudioClip GetAudioClip(bool threeD, bool stream)
        {
            return null;
        }

        public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType)
        {
            return null;
        }

        /// <summary>Nothing was downloaded, so the texture is left as it is.</summary>
        public void LoadImageIntoTexture(Texture2D tex)
        {
        }

        public void LoadUnityWeb()
        {
        }

        public void Dispose()
        {
        }

        /// <summary>Nothing is cached and nothing can be downloaded, so this is a request that fails.</summary>
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url);
        }

        public static string EscapeURL(string s, Encoding e)
        {
            return HttpUtility.UrlEncode(s, e);
        }

        public static string EscapeURL(string s)
        {
            return EscapeURL(s, Encoding.UTF8);
        }

        public static string UnEscapeURL(string s, Encoding e)
        {
            return HttpUtility.UrlDecode(s, e);
        }

        public static string UnEscapeURL(string s)
        {
            return UnEscapeURL(s, Encoding.UTF8);
        }
    }
}
