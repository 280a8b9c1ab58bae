/*
 * Writes a Vector3 from anchorIn into a Joint's anchor and passes the same Joint on through
 * JointOut; a missing or non-Joint input instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets anchor (Vector3) property of Joint")]
    [VisualLogicBlock("anchor","UnityEngine/Joint", ParentName = "Joint Set")]
    public class JointanchorSet : LogicBlock
    {
		public Variable JointIn;
		public Variable anchorIn;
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
				    					// Only the Joint is checked: this unboxing cast needs
				    					// anchorIn to hold a boxed Vector3, and null or any other
				    					// type throws out of In, so neither trigger fires.
				    					JointInTyped.anchor = (Vector3)anchorIn.Value ;
	  // JointOut carries the modified Joint so further Set blocks can chain on it.
	  JointOut.Value = JointInTyped;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
