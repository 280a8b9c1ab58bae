/*
 * Starts a coroutine by method name on a Terrain with no argument. The entry method checks the
 * terrain input and calls the single-string StartCoroutine overload with methodNameIn. It stores
 * the returned Coroutine in result and copies the name to methodNameOut. A null or non-Terrain
 * instance routes to Error with a message.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("StartCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.StartCoroutine()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\n" +
      "Output parameters:\r\n - methodName (String)\r\n - result (Coroutine)\r\n"
    )]
    public class TerrainStartCoroutineDo2: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// result takes the Coroutine from StartCoroutine rather than the terrain.
        /// </summary>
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
            // A non-string methodNameIn throws at the cast and leaves result and methodNameOut
            // untouched.
            result.Value = nativeTerrainIn.StartCoroutine((string) this.methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            ActivateTrigger();
        }
        // -----
    } 
}
