/*
 * Schedules a named method on a Terrain through Invoke with a delay. The entry method validates
 * the terrain input and passes methodNameIn and timeIn to Invoke. It then copies both inputs to
 * their matching outputs and the terrain to result. A missing terrain instead sets errorMessage
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Invoke", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.Invoke()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - time (Single)\r\n\r\n" +
      "Output parameters:\r\n - methodName (String)\r\n - time (Single)\r\n"
    )]
    public class TerrainInvokeDo: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// The value must be a boxed float because unboxing demands the exact type: a boxed int 2
        /// throws InvalidCastException, while 2f works.
        /// </summary>
        [Parameter(VariableType.In, typeof(float), Name = "time")]
        public Variable timeIn;
        [Parameter(VariableType.Out, typeof(float), Name = "time")]
        public Variable timeOut;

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
            // A non-Terrain value also yields null from the as cast and reaches this branch.
            if (nativeTerrainIn == null) {
                errorMessage.Value = "Terrain Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both casts run before Invoke, so if either throws, none of the outputs below are
            // written.
            nativeTerrainIn.Invoke((string) this.methodNameIn.Value, (float) this.timeIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            timeOut.Value = timeIn.Value;
            result.Value = nativeTerrainIn;
            ActivateTrigger();
        }
        // -----
    } 
}
