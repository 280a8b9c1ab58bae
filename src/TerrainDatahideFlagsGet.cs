/*
 * Reads hideFlags from a TerrainData input into hideflagsOut and activates the unnamed trigger, or
 * writes an error message and fires Error when no usable instance arrives.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using System;
    using Obvobex.Elrivik.Runtime;
    
    //-----------------------------------------
    [VisualLogicBlock("hideFlags", "UnityEngine/TerrainData", ParentName="[Inherited] TerrainData Get")]
    [VisualLogicBlockDescription(
  		"Return hideFlags (HideFlags) property of TerrainData"
	)]
    [System.Obsolete]
    public class TerrainDatahideFlagsGet : LogicBlock
    {
        public Variable TerrainDataIn;
        
        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
		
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
            // The as cast turns an input of another type into null, so it takes the Error branch
            // like an empty input.
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
    		var TerrainDataCheck = (TerrainDataIn != null);

            if (!TerrainDataCheck)
            {
                this.errorMessage.Value = "TerrainData is NULL";
                this.ActivateTrigger("Error");
            }
            else if (TerrainDataCheck == true) {
                // The output is written before the trigger is activated; on the error path
                // hideflagsOut keeps whatever it held before.
                this.hideflagsOut.Value = TerrainDataIn.hideFlags;
                this.ActivateTrigger();
            }
        }

    }
}
