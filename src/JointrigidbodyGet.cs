/*
 * Reads the rigidbody member Joint inherits from Component and publishes it on rigidbodyOut, a
 * Rigidbody output per its Parameter attribute, then fires the parameterless trigger; with no
 * Joint it sets errorMessage and fires Error. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Joint")]
    [VisualLogicBlock("rigidbody","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointrigidbodyGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;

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
				    				    // rigidbodyOut is set before the trigger, so it holds the
				    				    // result when the trigger is raised; on the error path it
				    				    // keeps its earlier value.
				    				    rigidbodyOut.Value = JointInTyped.rigidbody;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
