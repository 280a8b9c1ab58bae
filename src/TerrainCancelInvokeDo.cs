/*
 * Wraps a parameterless CancelInvoke call on a Terrain as a logic block with two registered output
 * triggers. The entry method resolves the terrain input and takes the error route when that fails.
 * Otherwise it cancels and passes the same terrain on through result.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CancelInvoke", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.CancelInvoke()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n\r\n"
    )]
    public class TerrainCancelInvokeDo: LogicBlock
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
            // The as cast also yields null for a non-Terrain value, so a wrong type lands here
            // with the same message.
            if (nativeTerrainIn == null) {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            nativeTerrainIn.CancelInvoke();
            result.Value = nativeTerrainIn;
            ActivateTrigger();
        }
        // -----
    } 
}
