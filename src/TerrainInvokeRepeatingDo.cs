/*
 * Starts a repeating invoke of a named method on a Terrain, with a first delay and a repeat rate.
 * The entry method checks the terrain input and casts the three inputs for InvokeRepeating. It
 * then copies each input to its output and the terrain to result. When the terrain input is null
 * or of another type, it writes errorMessage, fires Error and returns.
 */
using Obvobex.Elrivik.Runtime;

using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("InvokeRepeating", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.InvokeRepeating()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - time (Single)\r\n - repeatRate (Single)\r\n\r\n" +
      "Output parameters:\r\n - methodName (String)\r\n - time (Single)\r\n - repeatRate (Single)\r\n"
    )]
    public class TerrainInvokeRepeatingDo: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(float), Name = "time")]
        public Variable timeIn;
        [Parameter(VariableType.Out, typeof(float), Name = "time")]
        public Variable timeOut;
        /// <summary>
        /// repeatRateIn and repeatRateOut have no Parameter attribute, unlike timeIn and timeOut,
        /// but the value read must still be a boxed float for the cast in In.
        /// </summary>
        public Variable repeatRateIn;
        public Variable repeatRateOut;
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
            // The casts are evaluated in argument order before the call. For example, a boxed
            // double 0.5 in repeatRateIn throws InvalidCastException and skips every output
            // assignment.
            nativeTerrainIn.InvokeRepeating((string) this.methodNameIn.Value, (float) this.timeIn.Value, (float) this.repeatRateIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            timeOut.Value = timeIn.Value;
            repeatRateOut.Value = repeatRateIn.Value;
            result.Value = nativeTerrainIn;
            ActivateTrigger();
        }
        // -----
    } 
}
