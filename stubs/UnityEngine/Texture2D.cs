// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    /// <summary>
    /// A texture whose pixels are kept in memory, row by row from the bottom. Level 0 holds what is
    /// set; the smaller mip levels are made from it by Apply, or hold what is set on them.
    /// </summary>
    public class Texture2D : Texture
    {
        Color[][] levels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height, format, mipmap, false) { }

        /// <summary>
        /// The linear flag is ignored in this stub, so no colour space is kept, unlike Unity, where
        /// it marks the texture as linear rather than sRGB.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear)
        {
            this.format = format;
            Allocate(width, height, mipmap);
        }

        void Allocate(int w, int h, bool mipmap)
        {
            base.width = w;
            base.height = h;
            int count = 1;
            if (mipmap)
                for (int s = Math.Max(w, h); s > 1; s >>= 1)
                    count++;
            levels = new Color[count][];
            for (int m = 0; m < count; m++)
                levels[m] = new Color[LevelWidth(m) * LevelHeight(m)];
        }

        internal override void AfterCopy()
        {
            levels = Array.ConvertAll(levels, l => (Color[])l.Clone());
        }

        int LevelWidth(int m) { return Math.Max(1, width >> m); }
        int LevelHeight(int m) { return Math.Max(1, height >> m); }

        public TextureFormat format { get; private set; }
        public int mipmapCount { get { return levels.Length; } }

        public override int width { get { return base.width; } set { Resize(value, height); } }
        public override int height { get { return base.height; } set { Resize(width, value); } }

        int Wrap(int i, int size)
        {
            if (wrapMode == TextureWrapMode.Clamp)
                return Math.Min(Math.Max(i, 0), size - 1);
            return ((i % size) + size) % size;
        }

        public Color GetPixel(int x, int y)
        {
            return levels[0][Wrap(y, height) * width + Wrap(x, width)];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < width && y < height)
                levels[0][y * width + x] = color;
        }

        /// <summary>The colour at (u, v) in 0..1, blended from the four nearest pixels.</summary>
        public Color GetPixelBilinear(float u, float v)
        {
            float x = u * width - 0.5f, y = v * height - 0.5f;
            int x0 = (int)Math.Floor(x), y0 = (int)Math.Floor(y);
            float fx = x - x0, fy = y - y0;
            Color bottom = Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), fx);
            Color top = Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), fx);
            return Color.Lerp(bottom, top, fy);
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight, int miplevel)
        {
            int w = LevelWidth(miplevel);
            Color[] level = levels[miplevel], block = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                Array.Copy(level, (y + j) * w + x, block, j * blockWidth, blockWidth);
            return block;
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight) { return GetPixels(x, y, blockWidth, blockHeight, 0); }
        public Color[] GetPixels(int miplevel) { return (Color[])levels[miplevel].Clone(); }
        public Color[] GetPixels() { return GetPixels(0); }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors, int miplevel)
        {
            if (colors == null || colors.Length < blockWidth * blockHeight)
                throw new ArgumentException("Array size must be at least width*height");
            int w = LevelWidth(miplevel);
            for (int j = 0; j < blockHeight; j++)
                Array.Copy(colors, j * blockWidth, levels[miplevel], (y + j) * w + x, blockWidth);
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors) { SetPixels(x, y, blockWidth, blockHeight, colors, 0); }
        public void SetPixels(Color[] colors, int miplevel) { SetPixels(0, 0, LevelWidth(miplevel), LevelHeight(miplevel), colors, miplevel); }
        public void SetPixels(Color[] colors) { SetPixels(colors, 0); }

        public Color32[] GetPixels32(int miplevel) { return Array.ConvertAll(levels[miplevel], c => (Color32)c); }
        public Color32[] GetPixels32() { return GetPixels32(0); }
        public void SetPixels32(Color32[] colors, int miplevel) { SetPixels(Array.ConvertAll(colors, c => (Color)c), miplevel); }
        public void SetPixels32(Color32[] colors) { SetPixels32(colors, 0); }

        /// <summary>Remakes the smaller mip levels from level 0, each pixel the mean of four.</summary>
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
            // makeNoLongerReadable is ignored in this stub, so the pixels stay readable, unlike
            // Unity, which frees its memory copy when the flag is true. Nothing is uploaded to a
            // graphics device here either.
            if (!updateMipmaps)
                return;
            for (int m = 1; m < levels.Length; m++)
            {
                int w = LevelWidth(m), h = LevelHeight(m), pw = LevelWidth(m - 1), ph = LevelHeight(m - 1);
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        int x0 = Math.Min(2 * x, pw - 1), x1 = Math.Min(2 * x + 1, pw - 1);
                        int y0 = Math.Min(2 * y, ph - 1), y1 = Math.Min(2 * y + 1, ph - 1);
                        Color[] p = levels[m - 1];
                        levels[m][y * w + x] = (p[y0 * pw + x0] + p[y0 * pw + x1] + p[y1 * pw + x0] + p[y1 * pw + x1]) * 0.25f;
                    }
            }
        }

        public void Apply(bool updateMipmaps) { Apply(updateMipmaps, false); }
        public void Apply() { Apply(true, false); }

        /// <summary>Gives the texture a new size; its pixels are undefined (cleared) after.</summary>
        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap)
        {
            this.format = format;
            Allocate(width, height, hasMipMap);
            return true;
        }

        public bool Resize(int width, int height) { return Resize(width, height, format, levels.Length > 1); }

        // Nothing is rendered, so the active render target holds no pixels to read.
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        public void ReadPixels(Rect source, int destX, int destY) { }

        /// <summary>
        /// Only the format changes in this stub: the pixels stay as they are, highQuality is
        /// ignored and the format is always DXT5. Unity compresses the pixels and picks DXT1 for a
        /// texture with no alpha channel.
        /// </summary>
        public void Compress(bool highQuality) { format = TextureFormat.DXT5; }

        /// <summary>Places the textures side by side in this one, padding apart, and returns where
        /// each went, in 0..1 of the atlas.</summary>
        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize, bool makeNoLongerReadable)
        {
            // Textures go in one row from the left, cropped where they pass maximumAtlasSize, and
            // makeNoLongerReadable is ignored. Unity packs them in two dimensions and scales them
            // down when they do not fit.
            int atlasWidth = 0, atlasHeight = 0;
            foreach (Texture2D t in textures)
            {
                atlasWidth += (atlasWidth > 0 ? padding : 0) + t.width;
                atlasHeight = Math.Max(atlasHeight, t.height);
            }
            Resize(Math.Max(1, Math.Min(atlasWidth, maximumAtlasSize)), Math.Max(1, Math.Min(atlasHeight, maximumAtlasSize)));
            var rects = new Rect[textures.Length];
            int left = 0;
            for (int i = 0; i < textures.Length; i++)
            {
                Texture2D t = textures[i];
                int w = Math.Max(0, Math.Min(t.width, width - left)), h = Math.Min(t.height, height);
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                        SetPixel(left + x, y, t.GetPixel(x, y));
                rects[i] = new Rect((float)left / width, 0f, (float)w / width, (float)h / height);
                left += w + padding;
            }
            Apply();
            return rects;
        }

        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize) { return PackTextures(textures, padding, maximumAtlasSize, false); }
        public Rect[] PackTextures(Texture2D[] textures, int padding) { return PackTextures(textures, padding, 2048, false); }

        static readonly byte[] PngSignature = { 137, 80, 78, 71, 13, 10, 26, 10 };

        /// <summary>The pixels as a PNG image: 8-bit RGBA, rows from the top.</summary>
        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    Color32 c = GetPixel(x, y);
                    raw.Write(new[] { c.r, c.g, c.b, c.a }, 0, 4);
                }
            }
            var packed = new MemoryStream();
            using (var z = new ZLibStream(packed, CompressionLevel.Optimal, true))
                raw.WriteTo(z);
            var png = new MemoryStream();
            png.Write(PngSignature, 0, 8);
            // Bit depth 8 and colour type 6 make the image RGBA whatever the texture's format,
            // while Unity writes no alpha channel for an RGB24 texture.
            WriteChunk(png, "IHDR", new byte[] { (byte)(width >> 24), (byte)(width >> 16), (byte)(width >> 8), (byte)width,
                (byte)(height >> 24), (byte)(height >> 16), (byte)(height >> 8), (byte)height, 8, 6, 0, 0, 0 });
            WriteChunk(png, "IDAT", packed.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void WriteChunk(Stream s, string type, byte[] data)
        {
            byte[] head = { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length,
                (byte)type[0], (byte)type[1], (byte)type[2], (byte)type[3] };
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            s.Write(new[] { (byte)(~crc >> 24), (byte)(~crc >> 16), (byte)(~crc >> 8), (byte)~crc }, 0, 4);
        }

        /// <summary>Reads a PNG image that EncodeToPNG writes (8-bit RGBA, no filter); false for
        /// other data, which the stand-in cannot decode.</summary>
        public bool LoadImage(byte[] data)
        {
            try
            {
                if (data == null || data.Length < 33 || !data.AsSpan(0, 8).SequenceEqual(PngSignature) || data[24] != 8 || data[25] != 6)
                    return false;
                int w = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                int h = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
                var packed = new MemoryStream();
                for (int at = 8; at + 8 <= data.Length;)
                {
                    int length = (data[at] << 24) | (data[at + 1] << 16) | (data[at + 2] << 8) | data[at + 3];
                    if (data[at + 4] == 'I' && data[at + 5] == 'D' && data[at + 6] == 'A' && data[at + 7] == 'T')
                        packed.Write(data, at + 8, length);
                    at += 12 + length;
                }
                packed.Position = 0;
                var raw = new MemoryStream();
                using (var z = new ZLibStream(packed, CompressionMode.Decompress))
                    z.CopyTo(raw);
                byte[] bytes = raw.ToArray();
                if (bytes.Length < h * (1 + 4 * w))
                    return false;
                var pixels = new Color32[w * h];
                for (int row = 0; row < h; row++)
                {
                    int at = row * (1 + 4 * w);
                    if (bytes[at] != 0)
                        return false;
                    for (int x = 0; x < w; x++)
                        pixels[(h - 1 - row) * w + x] = new Color32(bytes[at + 1 + 4 * x], bytes[at + 2 + 4 * x], bytes[at + 3 + 4 * x], bytes[at + 4 + 4 * x]);
                }
                Resize(w, h);
                SetPixels32(pixels);
                Apply();
                return true;
            }
            catch (InvalidDataException)
            {
                return false;
            }
        }
    }
}
