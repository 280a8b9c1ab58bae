/*
 * Reads a Terrain's position into a Vector3 output. The entry method guards the terrain input and
 * reports a message on the Error trigger when it is null or not a Terrain. Otherwise it stores the
 * value from GetPosition in result and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetPosition", "UnityEngine/Terrain", ParentName = "Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.GetPosition()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n\r\n" +
      "Output parameters:\r\n - result (Vector3)\r\n"
    )]
    public class TerrainGetPositionDo: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Unlike most blocks here, result carries the position rather than the terrain instance.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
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
            // On the error path result is never assigned and keeps its previous value.
            result.Value = nativeTerrainIn.GetPosition();
            ActivateTrigger();
        }
        // -----
    } 
}
