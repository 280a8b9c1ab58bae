/*
 * Writes breakTorqueIn to the breakTorque of the Joint in JointIn and forwards that Joint on
 * JointOut; only JointIn is validated, and a missing Joint leads to errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets breakTorque (Single) property of Joint")]
    [VisualLogicBlock("breakTorque","UnityEngine/Joint", ParentName = "Joint Set")]
    public class JointbreakTorqueSet : LogicBlock
    {
		public Variable JointIn;
		public Variable breakTorqueIn;
		public Variable JointOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers Exit and Error so In can raise Error by name.
        /// </summary>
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
				    					// Unboxing needs a boxed float: 250f sets 250, but a boxed
				    					// int, a double or null throws here and leaves In without
				    					// firing either trigger or updating JointOut.
				    					JointInTyped.breakTorque = (float)breakTorqueIn.Value ;
	  JointOut.Value = JointInTyped;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
