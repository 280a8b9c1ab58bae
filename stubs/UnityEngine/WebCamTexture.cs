// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>
    /// A texture fed by a camera device. There is no device here: the requested settings are kept,
    /// Play and Stop switch isPlaying, and no frame ever arrives.
    /// </summary>
    public class WebCamTexture : Texture
    {
        bool playing;

        public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight, int requestedFPS)
        {
            this.deviceName = deviceName;
            this.requestedWidth = requestedWidth;
            this.requestedHeight = requestedHeight;
            this.requestedFPS = requestedFPS;
        }

        public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight) : this(deviceName, requestedWidth, requestedHeight, 0) { }
        public WebCamTexture(string deviceName) : this(deviceName, 0, 0, 0) { }
        public WebCamTexture(int requestedWidth, int requestedHeight, int requestedFPS) : this("", requestedWidth, requestedHeight, requestedFPS) { }
        public WebCamTexture(int requestedWidth, int requestedHeight) : this("", requestedWidth, requestedHeight, 0) { }
        public WebCamTexture() : this("", 0, 0, 0) { }

        public static WebCamDevice[] devices { get { return new WebCamDevice[0]; } }

        public string deviceName { get; set; }
        public float requestedFPS { get; set; }
        public int requestedWidth { get; set; }
        public int requestedHeight { get; set; }
        public bool isPlaying { get { return playing; } }
        public bool didUpdateThisFrame { get { return false; } }

        public void Play() { playing = true; }
        public void Pause() { playing = false; }
        public void Stop() { playing = false; }

        // No frame has arrived: the pixels are all clear.
        public Color GetPixel(int x, int y) { return new Color(0f, 0f, 0f, 0f); }
        public Color[] GetPixels() { return new Color[width * height]; }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight) { return new Color[blockWidth * blockHeight]; }
        public Color32[] GetPixels32() { return new Color32[width * height]; }
        public Color32[] GetPixels32(Color32[] colors) { return colors ?? GetPixels32(); }
    }
}
