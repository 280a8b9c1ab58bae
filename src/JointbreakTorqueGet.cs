/*
 * Publishes the float breakTorque of the Joint in JointIn on breaktorqueOut and then fires the
 * parameterless trigger; when no Joint is present it stores an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return breakTorque (Single) property of Joint")]
    [VisualLogicBlock("breakTorque","UnityEngine/Joint", ParentName = "Joint Get")]
    public class JointbreakTorqueGet : LogicBlock
    {
		public Variable JointIn;
		public Variable breaktorqueOut;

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
			// A Joint that has been destroyed is rejected too, because the comparison runs on the
			// Joint-typed result and uses UnityEngine.Object equality.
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
				    				    // The output is assigned before the trigger, so it is
				    				    // ready when the trigger is raised.
				    				    breaktorqueOut.Value = JointInTyped.breakTorque;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
