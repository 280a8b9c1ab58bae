/*
 * Reads the transform member Joint inherits from Component and publishes it on transformOut,
 * declared as a Transform output, then raises the parameterless trigger; without a Joint it writes
 * an error message and raises Error. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return transform (Transform) property of Joint")]
    [VisualLogicBlock("transform","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointtransformGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;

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
			// The one check covers both an empty JointIn and one holding another type, for example
			// a Rigidbody, since the as cast yields null for each.
			bool allInputsMatch = true;
			
			//Check that all the inputs are of the correct types - they should be by design, but the user might have
			//overridden this behavior.
			allInputsMatch = allInputsMatch && ( (JointIn.Value as UnityEngine.Joint) != null );



			if(!allInputsMatch)
			{
				// Setting the text before Error keeps it in place when the trigger is raised.
				errorMessage.Value = "Joint is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool testMethod = allInputsMatch == true;
				if(testMethod)
				{
				 
					UnityEngine.Joint JointInTyped = (JointIn.Value as UnityEngine.Joint);
				    				    transformOut.Value = JointInTyped.transform;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
