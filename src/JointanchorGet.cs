/*
 * Exposes a Joint's anchor as a visual logic block: In reads the Joint from JointIn, writes its
 * anchor to anchorOut and fires the parameterless trigger, or, when no Joint is found, writes a
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return anchor (Vector3) property of Joint")]
    [VisualLogicBlock("anchor","UnityEngine/Joint", ParentName = "Joint Get")]
    public class JointanchorGet : LogicBlock
    {
		public Variable JointIn;
		public Variable anchorOut;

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
			// The as cast yields null both for a missing value and for any non-Joint object, such
			// as a GameObject, so both cases take the Error path.
			bool allInputsMatch = true;
			
			//Check that all the inputs are of the correct types - they should be by design, but the user might have
			//overridden this behavior.
			allInputsMatch = allInputsMatch && ( (JointIn.Value as UnityEngine.Joint) != null );



			if(!allInputsMatch)
			{
				// The message is written before Error is activated, so it is in place by the time
				// the trigger is raised.
				errorMessage.Value = "Joint is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool testMethod = allInputsMatch == true;
				if(testMethod)
				{
				 
					UnityEngine.Joint JointInTyped = (JointIn.Value as UnityEngine.Joint);
				    				    anchorOut.Value = JointInTyped.anchor;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
