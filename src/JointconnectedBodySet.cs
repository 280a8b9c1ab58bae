/*
 * Sets the connectedBody of the Joint in JointIn to the Rigidbody in connectedBodyIn and forwards
 * that Joint on JointOut, then fires the parameterless trigger; without a Joint it fires Error
 * with a message instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of Joint")]
    [VisualLogicBlock("connectedBody","UnityEngine/Joint", ParentName = "Joint Set")]
    public class JointconnectedBodySet : LogicBlock
    {
		public Variable JointIn;
		public Variable connectedBodyIn;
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
				    					// This is a reference cast, so a null connectedBodyIn
				    					// passes through and assigns null, while an object of
				    					// another type throws InvalidCastException before JointOut
				    					// is set or any trigger fires.
				    					JointInTyped.connectedBody = (Rigidbody)connectedBodyIn.Value ;
	  JointOut.Value = JointInTyped;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
