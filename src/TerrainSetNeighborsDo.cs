/*
 * Sets a Terrain's left, top, right and bottom neighbours from four terrain inputs. The entry
 * method rejects a null or non-Terrain instance through errorMessage and Error. Otherwise it calls
 * SetNeighbors with the four cast inputs, copies each input to its Out twin and places the terrain
 * in result.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetNeighbors", "UnityEngine/Terrain", ParentName = "Terrain Do")]
    [VisualLogicBlockDescription(
      "Terrain.SetNeighbors()\r\n\r\n" +
      "Input parameters:\r\n - Terrain Instance (Terrain)\r\n - left (Terrain)\r\n - top (Terrain)\r\n - right (Terrain)\r\n - bottom (Terrain)\r\n\r\n" +
      "Output parameters:\r\n - left (Terrain)\r\n - top (Terrain)\r\n - right (Terrain)\r\n - bottom (Terrain)\r\n"
    )]
    public class TerrainSetNeighborsDo: LogicBlock
    {
        public Variable TerrainIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// These eight neighbour variables carry no Parameter attribute. Each In feeds one
        /// SetNeighbors argument, and each Out receives the same value afterwards.
        /// </summary>
        public Variable leftIn;
        public Variable leftOut;
        public Variable topIn;
        public Variable topOut;
        public Variable rightIn;
        public Variable rightOut;
        public Variable bottomIn;
        public Variable bottomOut;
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
            // The neighbours use direct casts, so a null neighbour passes through as null. A
            // non-Terrain value throws before SetNeighbors runs and before any output is set.
            nativeTerrainIn.SetNeighbors((Terrain) this.leftIn.Value, (Terrain) this.topIn.Value, (Terrain) this.rightIn.Value, (Terrain) this.bottomIn.Value);
            leftOut.Value = leftIn.Value;
            topOut.Value = topIn.Value;
            rightOut.Value = rightIn.Value;
            bottomOut.Value = bottomIn.Value;
            result.Value = nativeTerrainIn;
            ActivateTrigger();
        }
        // -----
    } 
}
