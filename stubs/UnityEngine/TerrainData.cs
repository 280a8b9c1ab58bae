// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The data of a terrain: a grid of heights (0 to 1, scaled by size.y, indexed [y, x]), the detail
    /// layers, the alphamaps and the tree and prototype lists, all kept as set.
    /// </summary>
    public class TerrainData : Object
    {
        int resolution = 33;
        float[,] heights = new float[33, 33];
        int detailRes = 16;
        Dictionary<int, int[,]> detailLayers = new Dictionary<int, int[,]>();
        int alphaRes = 16;
        float[,,] alphamaps;
        SplatPrototype[] splats = new SplatPrototype[0];

        public Vector3 size { get; set; } = new Vector3(32f, 1f, 32f);

        /// <summary>A new resolution starts a flat grid of that many samples a side.</summary>
        public int heightmapResolution
        {
            get { return resolution; }
            set
            {
                resolution = Math.Max(value, 2);
                heights = new float[resolution, resolution];
            }
        }

        public int heightmapWidth { get { return resolution; } }
        public int heightmapHeight { get { return resolution; } }

        /// <summary>The world size of one grid cell, and the height of a sample of 1.</summary>
        public Vector3 heightmapScale
        {
            get { return new Vector3(size.x / (resolution - 1), size.y, size.z / (resolution - 1)); }
        }

        public float GetHeight(int x, int y)
        {
            return heights[Clamp(y, resolution), Clamp(x, resolution)] * size.y;
        }

        public float[,] GetHeights(int xBase, int yBase, int width, int height)
        {
            var result = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    result[y, x] = heights[yBase + y, xBase + x];
            return result;
        }

        public void SetHeights(int xBase, int yBase, float[,] heights)
        {
            for (int y = 0; y < heights.GetLength(0); y++)
                for (int x = 0; x < heights.GetLength(1); x++)
                    this.heights[yBase + y, xBase + x] = Mathf.Clamp01(heights[y, x]);
        }

        /// <summary>The height at a point given from 0 to 1 across the terrain, between the four samples around it.</summary>
        public float GetInterpolatedHeight(float x, float y)
        {
            float fx = Mathf.Clamp01(x) * (resolution - 1);
            float fy = Mathf.Clamp01(y) * (resolution - 1);
            int x0 = Math.Min((int)fx, resolution - 2);
            int y0 = Math.Min((int)fy, resolution - 2);
            float tx = fx - x0, ty = fy - y0;
            float bottom = Mathf.Lerp(heights[y0, x0], heights[y0, x0 + 1], tx);
            float top = Mathf.Lerp(heights[y0 + 1, x0], heights[y0 + 1, x0 + 1], tx);
            return Mathf.Lerp(bottom, top, ty) * size.y;
        }

        /// <summary>The surface normal at a point given from 0 to 1: the slope of the cell's surface at that point.</summary>
        public Vector3 GetInterpolatedNormal(float x, float y)
        {
            float fx = Mathf.Clamp01(x) * (resolution - 1);
            float fy = Mathf.Clamp01(y) * (resolution - 1);
            int x0 = Math.Min((int)fx, resolution - 2);
            int y0 = Math.Min((int)fy, resolution - 2);
            float tx = fx - x0, ty = fy - y0;
            Vector3 scale = heightmapScale;
            float slopeX = Mathf.Lerp(heights[y0, x0 + 1] - heights[y0, x0], heights[y0 + 1, x0 + 1] - heights[y0 + 1, x0], ty) * scale.y / scale.x;
            float slopeZ = Mathf.Lerp(heights[y0 + 1, x0] - heights[y0, x0], heights[y0 + 1, x0 + 1] - heights[y0, x0 + 1], tx) * scale.y / scale.z;
            return new Vector3(-slopeX, 1f, -slopeZ).normalized;
        }

        /// <summary>The angle in degrees between the surface and the horizontal at a point given from 0 to 1.</summary>
        public float GetSteepness(float x, float y)
        {
            return Vector3.Angle(GetInterpolatedNormal(x, y), Vector3.up);
        }

        public int detailResolution { get { return detailRes; } }
        public int detailWidth { get { return detailRes; } }
        public int detailHeight { get { return detailRes; } }

        /// <summary>A new detail resolution starts the detail layers empty.</summary>
        public void SetDetailResolution(int detailResolution, int resolutionPerPatch)
        {
            detailRes = Math.Max(detailResolution, 0);
            detailLayers.Clear();
        }

        int[,] DetailLayer(int layer)
        {
            int[,] map;
            if (!detailLayers.TryGetValue(layer, out map))
                detailLayers[layer] = map = new int[detailRes, detailRes];
            return map;
        }

        public int[,] GetDetailLayer(int xBase, int yBase, int width, int height, int layer)
        {
            int[,] map = DetailLayer(layer);
            var result = new int[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    result[y, x] = map[yBase + y, xBase + x];
            return result;
        }

        public void SetDetailLayer(int xBase, int yBase, int layer, int[,] details)
        {
            int[,] map = DetailLayer(layer);
            for (int y = 0; y < details.GetLength(0); y++)
                for (int x = 0; x < details.GetLength(1); x++)
                    map[yBase + y, xBase + x] = details[y, x];
        }

        /// <summary>The detail layers that hold any detail in the area.</summary>
        public int[] GetSupportedLayers(int xBase, int yBase, int totalWidth, int totalHeight)
        {
            var result = new List<int>();
            foreach (KeyValuePair<int, int[,]> pair in detailLayers)
            {
                bool used = false;
                for (int y = Math.Max(yBase, 0); y < Math.Min(yBase + totalHeight, detailRes) && !used; y++)
                    for (int x = Math.Max(xBase, 0); x < Math.Min(xBase + totalWidth, detailRes) && !used; x++)
                        used = pair.Value[y, x] != 0;
                if (used)
                    result.Add(pair.Key);
            }
            result.Sort();
            return result.ToArray();
        }

        public int alphamapLayers { get { return splats.Length; } }

        /// <summary>A new resolution starts the alphamaps over.</summary>
        public int alphamapResolution
        {
            get { return alphaRes; }
            set { alphaRes = Math.Max(value, 1); alphamaps = null; }
        }

        public int alphamapWidth { get { return alphaRes; } }
        public int alphamapHeight { get { return alphaRes; } }

        // The alphamaps, [y, x, layer], one layer a splat prototype; the first layer starts full.
        float[,,] Alphamaps()
        {
            if (alphamaps == null || alphamaps.GetLength(2) != splats.Length)
            {
                alphamaps = new float[alphaRes, alphaRes, splats.Length];
                if (splats.Length > 0)
                    for (int y = 0; y < alphaRes; y++)
                        for (int x = 0; x < alphaRes; x++)
                            alphamaps[y, x, 0] = 1f;
            }
            return alphamaps;
        }

        public float[,,] GetAlphamaps(int x, int y, int width, int height)
        {
            float[,,] maps = Alphamaps();
            var result = new float[height, width, maps.GetLength(2)];
            for (int j = 0; j < height; j++)
                for (int i = 0; i < width; i++)
                    for (int layer = 0; layer < maps.GetLength(2); layer++)
                        result[j, i, layer] = maps[y + j, x + i, layer];
            return result;
        }

        public void SetAlphamaps(int x, int y, float[,,] map)
        {
            float[,,] maps = Alphamaps();
            if (map.GetLength(2) != maps.GetLength(2))
                throw new ArgumentException("The map has " + map.GetLength(2) + " layers, the terrain data " + maps.GetLength(2));
            for (int j = 0; j < map.GetLength(0); j++)
                for (int i = 0; i < map.GetLength(1); i++)
                    for (int layer = 0; layer < map.GetLength(2); layer++)
                        maps[y + j, x + i, layer] = map[j, i, layer];
        }

        public int baseMapResolution { get; set; } = 16;

        public TreeInstance[] treeInstances { get; set; } = new TreeInstance[0];
        public TreePrototype[] treePrototypes { get; set; } = new TreePrototype[0];
        public DetailPrototype[] detailPrototypes { get; set; } = new DetailPrototype[0];

        public SplatPrototype[] splatPrototypes
        {
            get { return splats; }
            set { splats = value ?? new SplatPrototype[0]; }
        }

        /// <summary>There is no prototype asset to reload in the stand-in: the prototypes stay as set.</summary>
        public void RefreshPrototypes()
        {
        }

        public float wavingGrassStrength { get; set; }
        public float wavingGrassAmount { get; set; }
        public float wavingGrassSpeed { get; set; }
        public Color wavingGrassTint { get; set; }

        static int Clamp(int value, int count)
        {
            return Math.Max(0, Math.Min(value, count - 1));
        }
    }
}
