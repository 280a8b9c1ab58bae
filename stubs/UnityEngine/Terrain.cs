// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>A terrain on a game object: its data and its settings, kept as set. Nothing is drawn.</summary>
    public class Terrain : MonoBehaviour
    {
        Terrain left, top, right, bottom;

        public TerrainData terrainData { get; set; }

        /// <summary>The first live terrain whose game object is active and which is enabled.</summary>
        public static Terrain activeTerrain
        {
            get
            {
                foreach (Object o in FindObjectsOfType(typeof(Terrain)))
                {
                    var terrain = (Terrain)o;
                    if (terrain.enabled && terrain.gameObject.activeInHierarchy)
                        return terrain;
                }
                return null;
            }
        }

        /// <summary>A new game object with a terrain and a terrain collider, both on the data.</summary>
        public static GameObject CreateTerrainGameObject(TerrainData assignTerrain)
        {
            var go = new GameObject("Terrain", typeof(Terrain), typeof(TerrainCollider));
            go.GetComponent<Terrain>().terrainData = assignTerrain;
            go.GetComponent<TerrainCollider>().terrainData = assignTerrain;
            return go;
        }

        /// <summary>The height of the data below a world point, above the terrain's own position.</summary>
        public float SampleHeight(Vector3 worldPosition)
        {
            Vector3 local = worldPosition - GetPosition();
            Vector3 size = terrainData.size;
            return terrainData.GetInterpolatedHeight(size.x != 0f ? local.x / size.x : 0f, size.z != 0f ? local.z / size.z : 0f);
        }

        public void AddTreeInstance(TreeInstance instance)
        {
            TreeInstance[] trees = terrainData.treeInstances;
            Array.Resize(ref trees, trees.Length + 1);
            trees[trees.Length - 1] = instance;
            terrainData.treeInstances = trees;
        }

        /// <summary>There is no renderer to hand changes to: nothing to do.</summary>
        public void Flush()
        {
        }

        public Vector3 GetPosition()
        {
            return transform.position;
        }

        public void SetNeighbors(Terrain left, Terrain top, Terrain right, Terrain bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        public float treeDistance { get; set; } = 5000f;
        public float treeBillboardDistance { get; set; } = 50f;
        public float treeCrossFadeLength { get; set; } = 5f;
        public int treeMaximumFullLODCount { get; set; } = 50;
        public float detailObjectDistance { get; set; } = 80f;
        public float detailObjectDensity { get; set; } = 1f;
        public float heightmapPixelError { get; set; } = 5f;
        public int heightmapMaximumLOD { get; set; }
        public float basemapDistance { get; set; } = 1000f;
        public int lightmapIndex { get; set; } = -1;
        public bool castShadows { get; set; } = true;
        public TerrainRenderFlags editorRenderFlags { get; set; } = TerrainRenderFlags.all;
    }
}
