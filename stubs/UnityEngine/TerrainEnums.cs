// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    [Flags]
    public enum TerrainRenderFlags
    {
        heightmap = 1,
        trees = 2,
        details = 4,
        all = heightmap | trees | details
    }

    public enum DetailRenderMode
    {
        GrassBillboard,
        VertexLit,
        Grass
    }

    public enum ObstacleAvoidanceType
    {
        NoObstacleAvoidance,
        LowQualityObstacleAvoidance,
        MedQualityObstacleAvoidance,
        GoodQualityObstacleAvoidance,
        HighQualityObstacleAvoidance
    }

    public enum NavMeshPathStatus
    {
        PathComplete,
        PathPartial,
        PathInvalid
    }

    public enum OffMeshLinkType
    {
        LinkTypeManual,
        LinkTypeDropDown,
        LinkTypeJumpAcross
    }
}
