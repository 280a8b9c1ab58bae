/*
 * Cancels pending invokes of a named method on a Terrain through a logic block. The entry method
 * checks the terrain input and calls CancelInvoke with the name from methodNameIn. It then copies
 * that name to methodNameOut and the terrain to result before firing the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CancelInvoke", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.CancelInvoke()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\n" +
      "Output parameters:\r\n - methodName (String)\r\n"
    )]
    public class TerrainCancelInvokeDo1: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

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
            // Any value that is not a Terrain, including null, takes this branch, and
            // methodNameOut and result keep their previous values.
            if (nativeTerrainIn == null) {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null name casts without error, but a non-string value makes the cast throw before
            // any output is written.
            nativeTerrainIn.CancelInvoke((string) this.methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = nativeTerrainIn;
            ActivateTrigger();
        }
        // -----
    } 
}
