// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    /// <summary>
    /// The running application. Levels are known by the names and indices that were loaded; a load
    /// happens at once (there are no frames), so an async load is done when it returns. There is no
    /// browser, web page, camera or microphone here. The licence checks answer no.
    /// </summary>
    public sealed class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        static readonly List<string> levelNames = new List<string> { "" };
        static LogCallback logCallback;
        static LogCallback logCallbackThreaded;

        public static int loadedLevel { get; private set; }

        public static string loadedLevelName { get; private set; } = "";

        public static int levelCount
        {
            get { return levelNames.Count; }
        }

        public static bool isLoadingLevel
        {
            get { return false; }
        }

        public static int streamedBytes
        {
            get { return 0; }
        }

        public static bool isPlaying
        {
            get { return true; }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        public static bool isWebPlayer
        {
            get { return false; }
        }

        public static RuntimePlatform platform
        {
            get
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    return RuntimePlatform.WindowsPlayer;
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                    return RuntimePlatform.OSXPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        public static bool runInBackground { get; set; }

        public static string dataPath
        {
            get { return AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, '/').Replace('\\', '/'); }
        }

        public static string streamingAssetsPath
        {
            get { return dataPath + "/StreamingAssets"; }
        }

        public static string persistentDataPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "UnityEngineBlocks").Replace('\\', '/'); }
        }

        public static string temporaryCachePath
        {
            get { return Path.Combine(Path.GetTempPath(), "UnityEngineBlocks").Replace('\\', '/'); }
        }

        /// <summary>Only a web player has a page URL and a src value.</summary>
        public static string srcValue
        {
            get { return ""; }
        }

        public static string absoluteURL
        {
            get { return ""; }
        }

        public static string unityVersion
        {
            get { return "3.5.0f5"; }
        }

        public static bool webSecurityEnabled
        {
            get { return false; }
        }

        public static string webSecurityHostUrl
        {
            get { return ""; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static SystemLanguage systemLanguage
        {
            get
            {
                SystemLanguage language;
                CultureInfo culture = CultureInfo.CurrentUICulture;
                while (!culture.Parent.Equals(CultureInfo.InvariantCulture) && !culture.Equals(CultureInfo.InvariantCulture))
                    culture = culture.Parent;
                return Enum.TryParse(culture.EnglishName, out language) ? language : SystemLanguage.Unknown;
            }
        }

        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;

        public static NetworkReachability internetReachability
        {
            get { return NetworkReachability.NotReachable; }
        }

        /// <summary>A licence check: it answers no, always.</summary>
        public static bool genuine
        {
            get { return false; }
        }

        /// <summary>A licence check: it answers no, always.</summary>
        public static bool genuineCheckAvailable
        {
            get { return false; }
        }

        public static void LoadLevel(int index)
        {
            SetLoadedLevel(index, index >= 0 && index < levelNames.Count ? levelNames[index] : "");
        }

        public static void LoadLevel(string name)
        {
            int index = levelNames.IndexOf(name);
            if (index < 0)
            {
                levelNames.Add(name);
                index = levelNames.Count - 1;
            }
            SetLoadedLevel(index, name);
        }

        public static void LoadLevelAdditive(int index)
        {
            LoadLevel(index);
        }

        public static void LoadLevelAdditive(string name)
        {
            LoadLevel(name);
        }

        public static AsyncOperation LoadLevelAsync(int index)
        {
            LoadLevel(index);
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            LoadLevel(levelName);
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAdditiveAsync(int index)
        {
            return LoadLevelAsync(index);
        }

        public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
        {
            return LoadLevelAsync(levelName);
        }

        static void SetLoadedLevel(int index, string name)
        {
            loadedLevel = index;
            loadedLevelName = name;
        }

        /// <summary>Every level is local, so it is fully streamed.</summary>
        public static float GetStreamProgressForLevel(int levelIndex)
        {
            return 1f;
        }

        public static float GetStreamProgressForLevel(string levelName)
        {
            return 1f;
        }

        public static bool CanStreamedLevelBeLoaded(int levelIndex)
        {
            return true;
        }

        public static bool CanStreamedLevelBeLoaded(string levelName)
        {
            return true;
        }

        /// <summary>There is no player to quit: the host process keeps running.</summary>
        public static void Quit()
        {
        }

        public static void CancelQuit()
        {
        }

        /// <summary>There is no renderer, so there is nothing to capture.</summary>
        public static void CaptureScreenshot(string filename)
        {
        }

        public static void CaptureScreenshot(string filename, int superSize)
        {
        }

        /// <summary>There is no web page to call.</summary>
        public static void ExternalCall(string functionName, params object[] args)
        {
        }

        public static void ExternalEval(string script)
        {
        }

        /// <summary>There is no browser to open.</summary>
        public static void OpenURL(string url)
        {
        }

        public static void RegisterLogCallback(LogCallback handler)
        {
            logCallback = handler;
        }

        public static void RegisterLogCallbackThreaded(LogCallback handler)
        {
            logCallbackThreaded = handler;
        }

        /// <summary>Hands a logged message to the registered callbacks.</summary>
        internal static void CallLogCallbacks(string condition, string stackTrace, LogType type)
        {
            logCallback?.Invoke(condition, stackTrace, type);
            logCallbackThreaded?.Invoke(condition, stackTrace, type);
        }

        /// <summary>There is no camera or microphone to authorize: the request finishes unanswered.</summary>
        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode)
        {
            return new AsyncOperation();
        }

        public static bool HasUserAuthorization(UserAuthorization mode)
        {
            return false;
        }
    }
}
