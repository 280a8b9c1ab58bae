/*
 * Starts a coroutine by method name on a Terrain, passing one argument. The entry method guards
 * the terrain input and calls the string-and-object StartCoroutine overload with methodNameIn and
 * valueIn. It stores the returned Coroutine in result, then copies the name and the value to their
 * outputs. A null or non-Terrain instance sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("StartCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.StartCoroutine()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - value (Object)\r\n\r\n" +
      "Output parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - result (Coroutine)\r\n"
    )]
    public class TerrainStartCoroutineDo1: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// The value is typed as object, so any value is accepted and handed to StartCoroutine
        /// without a cast.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;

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
            // Only methodNameIn is cast, and a non-string value there throws before result or the
            // copied outputs are written.
            result.Value = nativeTerrainIn.StartCoroutine((string) this.methodNameIn.Value, this.valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            ActivateTrigger();
        }
        // -----
    } 
}
