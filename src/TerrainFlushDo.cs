/*
 * Flushes a Terrain from a logic block. The entry method checks the terrain input and raises the
 * Error trigger with a message when it is missing or of another type. Otherwise it calls Flush and
 * hands the same terrain out through result.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Flush", "UnityEngine/Terrain", ParentName = "Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.Flush()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n\r\n"
    )]
    public class TerrainFlushDo: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable result;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // ----- InTrigger -----
        [EntryTrigger]
        public void In()
        {
            Terrain nativeTerrainIn = TerrainIn.Value as Terrain;
            if (nativeTerrainIn == null) {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            nativeTerrainIn.Flush();
            // result is set only after Flush returns, so on the error path it keeps its previous
            // value.
            result.Value = nativeTerrainIn;
            ActivateTrigger();
        }
        // -----
    } 
}
