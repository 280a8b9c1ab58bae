/*
 * Stops all coroutines running on a Terrain from a logic block. The entry method casts the terrain
 * input with as and reports a null or non-Terrain value through errorMessage and the Error
 * trigger. Otherwise it calls StopAllCoroutines, puts the same terrain in result and fires the
 * parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("StopAllCoroutines", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.StopAllCoroutines()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n\r\n"
    )]
    public class TerrainStopAllCoroutinesDo: LogicBlock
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
            nativeTerrainIn.StopAllCoroutines();
            // result holds the terrain itself and is set only after the stop call.
            result.Value = nativeTerrainIn;
            ActivateTrigger();
        }
        // -----
    } 
}
