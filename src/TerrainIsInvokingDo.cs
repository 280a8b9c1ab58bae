/*
 * Tests whether a named method is pending on a Terrain and branches on the answer. The entry
 * method casts the terrain input directly, stores the bool from IsInvoking in result and copies
 * the name to methodNameOut. It then fires the parameterless trigger when the answer is true, or
 * FALSE otherwise.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("IsInvoking", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.IsInvoking()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\n" +
      "Output parameters:\r\n - methodName (String)\r\n - result (Boolean)\r\n"
    )]
    public class TerrainIsInvokingDo: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
        /// <summary>
        /// Only TRUE and FALSE are registered and there is no Error trigger, so errorMessage is
        /// never written in this class.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        // ----- InTrigger -----
        [EntryTrigger]
        public void In()
        {
            // A direct cast is used, so TerrainIn must hold a Terrain, and any other object throws
            // InvalidCastException.
            var nativeTerrainIn = (Terrain) TerrainIn.Value;
            result.Value = (bool) nativeTerrainIn.IsInvoking((string) this.methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            if ((bool) result.Value) {
                ActivateTrigger();
                return;
            }
            ActivateTrigger("FALSE");
        }
        // -----
    } 
}
