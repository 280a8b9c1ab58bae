/*
 * Reads the camera property of an LODGroup and outputs it through cameraOut. In resolves the
 * LODGroup from LODGroupIn and fires Error when it is null, of the wrong type or destroyed.
 * Otherwise it copies the property and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "camera",
      "UnityEngine/LODGroup",
      ParentName = "[Inherited] LODGroup Get")]
      [VisualLogicBlockDescription("Return camera (Camera) property of LODGroup")]
      [Obsolete]
      public class LODGroupcameraGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        public Variable cameraOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        { 
            LODGroup instance = LODGroupIn.Value as LODGroup;
            if (instance == null) 
            { 
                // cameraOut is not cleared here, so it keeps whatever value it had before.
                errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A null camera is passed on as is and still takes the success path.
            cameraOut.Value = instance.camera;
            

          
            this.ActivateTrigger();
    }
    
    }
}
