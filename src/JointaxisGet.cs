/*
 * Publishes a Joint's axis vector on axisOut when In is triggered, or sets errorMessage and fires
 * Error when JointIn holds no Joint.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return axis (Vector3) property of Joint")]
    [VisualLogicBlock("axis","UnityEngine/Joint", ParentName = "Joint Get")]
    public class JointaxisGet : LogicBlock
    {
		public Variable JointIn;
		public Variable axisOut;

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
			// The flag starts true and is ANDed with the type test, so a Rigidbody or a null in
			// JointIn, for example, leaves it false and selects the error branch.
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
				    				    // axisOut is written before the trigger fires, so the
				    				    // value is ready for whatever the trigger activates.
				    				    axisOut.Value = JointInTyped.axis;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
