/*
 * Reports whether any invoke is pending on a Terrain. The entry method casts the terrain input
 * directly and stores the bool from the parameterless IsInvoking in result. It fires the
 * parameterless trigger when the answer is true, or FALSE when it is false.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("IsInvoking", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.IsInvoking()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n\r\n" +
      "Output parameters:\r\n - result (Boolean)\r\n"
    )]
    public class TerrainIsInvokingDo1: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        // ----- InTrigger -----
        [EntryTrigger]
        public void In()
        {
            // There is no null check or Error trigger, so the input must already be a Terrain, and
            // another type throws here.
            var nativeTerrainIn = (Terrain) TerrainIn.Value;
            result.Value = (bool) nativeTerrainIn.IsInvoking();
            // The branch reads back the stored result.
            if ((bool) result.Value) {
                ActivateTrigger();
                return;
            }
            ActivateTrigger("FALSE");
        }
        // -----
    } 
}
