/*
 * Sets a Joint's breakForce from breakForceIn and forwards the Joint on JointOut before firing the
 * parameterless trigger; a missing or non-Joint input yields the error message and Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets breakForce (Single) property of Joint")]
    [VisualLogicBlock("breakForce","UnityEngine/Joint", ParentName = "Joint Set")]
    public class JointbreakForceSet : LogicBlock
    {
		public Variable JointIn;
		public Variable breakForceIn;
		public Variable JointOut;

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
				    					// The (float) cast unboxes, so breakForceIn must hold a
				    					// boxed float: 500f works and sets 500, while a boxed int
				    					// 500 or double 500.0 throws InvalidCastException and ends
				    					// In with no trigger.
				    					JointInTyped.breakForce = (float)breakForceIn.Value ;
	  JointOut.Value = JointInTyped;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
