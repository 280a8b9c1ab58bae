/*
 * Stops a coroutine named by a string on a Terrain. The entry method validates the terrain input
 * and calls the string StopCoroutine overload with methodNameIn. It then copies the name to
 * methodNameOut and the terrain to result before firing the parameterless trigger. A null or
 * non-Terrain instance sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("StopCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.StopCoroutine()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\n" +
      "Output parameters:\r\n - methodName (String)\r\n"
    )]
    public class TerrainStopCoroutineDo: LogicBlock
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
            // The as cast turns a wrong type into null, so a wrong type gets the same message.
            if (nativeTerrainIn == null) {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only a string or null passes the cast, and any other type throws and skips both
            // output assignments.
            nativeTerrainIn.StopCoroutine((string) this.methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = nativeTerrainIn;
            ActivateTrigger();
        }
        // -----
    } 
}
