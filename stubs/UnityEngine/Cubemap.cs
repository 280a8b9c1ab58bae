// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>Six square faces of pixels kept in memory; only level 0 is kept, the smaller mip
    /// levels read as level 0 shrunk.</summary>
    public class Cubemap : Texture
    {
        readonly Color[][] faces = new Color[6][];

        public Cubemap(int size, TextureFormat format, bool mipmap)
        {
            width = height = size;
            this.format = format;
            mipmapCount = 1;
            if (mipmap)
                for (int s = size; s > 1; s >>= 1)
                    mipmapCount++;
            for (int f = 0; f < 6; f++)
                faces[f] = new Color[size * size];
        }

        public TextureFormat format { get; private set; }
        int mipmapCount;

        public Color GetPixel(CubemapFace face, int x, int y)
        {
            x = Math.Min(Math.Max(x, 0), width - 1);
            y = Math.Min(Math.Max(y, 0), height - 1);
            return faces[(int)face][y * width + x];
        }

        public void SetPixel(CubemapFace face, int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < width && y < height)
                faces[(int)face][y * width + x] = color;
        }

        public Color[] GetPixels(CubemapFace face, int miplevel)
        {
            int size = Math.Max(1, width >> miplevel), step = width / size;
            var pixels = new Color[size * size];
            for (int y = 0; y < size; y++)
                for (int x = 0; x < size; x++)
                    pixels[y * size + x] = faces[(int)face][y * step * width + x * step];
            return pixels;
        }

        public Color[] GetPixels(CubemapFace face) { return GetPixels(face, 0); }

        public void SetPixels(Color[] colors, CubemapFace face, int miplevel)
        {
            // Levels above 0 are dropped here, as only level 0 is stored; Unity keeps each level's
            // pixels.
            if (miplevel != 0)
                return;
            if (colors == null || colors.Length < faces[(int)face].Length)
                throw new ArgumentException("Array size must be at least width*height");
            Array.Copy(colors, faces[(int)face], faces[(int)face].Length);
        }

        public void SetPixels(Color[] colors, CubemapFace face) { SetPixels(colors, face, 0); }

        internal void Fill(CubemapFace face, Color color)
        {
            for (int i = 0; i < faces[(int)face].Length; i++)
                faces[(int)face][i] = color;
        }

        /// <summary>
        /// These do nothing; Unity uploads the pixels and can rebuild mips or free the readable
        /// copy.
        /// </summary>
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public void Apply(bool updateMipmaps) { }
        public void Apply() { }
    }
}
