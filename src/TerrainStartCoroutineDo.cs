/*
 * Starts a coroutine on a Terrain from an IEnumerator input. The entry method validates the
 * terrain input and passes routineIn to StartCoroutine. It stores the returned Coroutine in result
 * and copies the routine to routineOut. A null or non-Terrain instance goes to the Error trigger
 * instead.
 */
using Obvobex.Elrivik.Runtime;

using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("StartCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.StartCoroutine()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - routine (IEnumerator)\r\n\r\n" +
      "Output parameters:\r\n - routine (IEnumerator)\r\n - result (Coroutine)\r\n"
    )]
    public class TerrainStartCoroutineDo: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable routineIn;
        public Variable routineOut;
        /// <summary>
        /// result holds the Coroutine handle returned by StartCoroutine, not the terrain.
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
            // routineIn must be an IEnumerator or null for the cast, and another type throws
            // before result or routineOut change.
            result.Value = nativeTerrainIn.StartCoroutine((IEnumerator) this.routineIn.Value);
            routineOut.Value = routineIn.Value;
            ActivateTrigger();
        }
        // -----
    } 
}
