/*
 * Reads the camera member Joint inherits from Component into cameraOut and fires the parameterless
 * trigger, or, when JointIn holds no Joint, sets errorMessage and fires Error. The class is marked
 * Obsolete and grouped under [Inherited] Joint Get.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return camera (Camera) property of Joint")]
    [VisualLogicBlock("camera","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointcameraGet : LogicBlock
    {
		public Variable JointIn;
		public Variable cameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
		public void In()
		{							
			// For example, a Transform in JointIn makes the as cast return null, so the flag
			// becomes false and the error branch runs.
			bool allInputsMatch = true;
			
			//Check that all the inputs are of the correct types - they should be by design, but the user might have
			//overridden this behavior.
			allInputsMatch = allInputsMatch && ( (JointIn.Value as UnityEngine.Joint) != null );



			if(!allInputsMatch)
			{
				errorMessage.Value = "Joint is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool testMethod = allInputsMatch == true;
				if(testMethod)
				{
				 
					UnityEngine.Joint JointInTyped = (JointIn.Value as UnityEngine.Joint);
				    				    cameraOut.Value = JointInTyped.camera;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
