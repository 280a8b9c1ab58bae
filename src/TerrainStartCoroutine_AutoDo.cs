/*
 * Starts a coroutine through StartCoroutine_Auto on a Terrain, using an IEnumerator input. The
 * entry method checks the terrain input, stores the returned Coroutine in result and copies
 * routineIn to routineOut. When the terrain is null or of another type, it sets errorMessage and
 * fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("StartCoroutine_Auto", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.StartCoroutine_Auto()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - routine (IEnumerator)\r\n\r\n" +
      "Output parameters:\r\n - routine (IEnumerator)\r\n - result (Coroutine)\r\n"
    )]
    public class TerrainStartCoroutine_AutoDo: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// routineIn and routineOut carry no Parameter attribute, and the value read must be an
        /// IEnumerator or null for the cast in In.
        /// </summary>
        public Variable routineIn;
        public Variable routineOut;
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
            // If the cast throws, neither result nor routineOut is written.
            result.Value = nativeTerrainIn.StartCoroutine_Auto((IEnumerator) this.routineIn.Value);
            routineOut.Value = routineIn.Value;
            ActivateTrigger();
        }
        // -----
    } 
}
