/*
 * Reads the renderer member Joint inherits from Component and places it on rendererOut, typed
 * Renderer by its Parameter attribute, before the parameterless trigger; a missing Joint sends
 * control to Error with a message. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Joint")]
    [VisualLogicBlock("renderer","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointrendererGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;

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
			// The flag begins true and is ANDed with the single type test, so an empty JointIn or
			// one holding, say, a MeshFilter leaves it false.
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
				    				    rendererOut.Value = JointInTyped.renderer;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
