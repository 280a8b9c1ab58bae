/*
 * Writes a HideFlags value onto a TerrainData taken from a graph input and passes the same
 * instance on through TerrainDataOut; a missing instance instead sets an error message and fires
 * Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using System;
    using Obvobex.Elrivik.Runtime;
    
    //-----------------------------------------
    [VisualLogicBlock("hideFlags", "UnityEngine/TerrainData", ParentName="[Inherited] TerrainData Set")]
    [VisualLogicBlockDescription(
  		"Sets hideFlags (HideFlags) property of TerrainData"
	)]
    [System.Obsolete]
    public class TerrainDatahideFlagsSet : LogicBlock
    {
        public Variable TerrainDataIn;
        
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable TerrainDataOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as cast yields null both for an empty input and for an object of another type,
            // and Unity's == treats a destroyed TerrainData as null too, so all three reach the
            // Error branch.
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
    		var TerrainDataCheck = (TerrainDataIn != null);

            if (!TerrainDataCheck)
            {
                this.errorMessage.Value = "TerrainData is NULL";
                this.ActivateTrigger("Error");
            }
            else if (TerrainDataCheck == true) {
                // Flags are assigned before TerrainDataOut is filled and the unnamed trigger
                // fires.
                TerrainDataIn.hideFlags = (HideFlags)this.hideFlagsIn.Value;
                this.TerrainDataOut.Value = TerrainDataIn;
                this.ActivateTrigger();
            }
        }

    }
}
