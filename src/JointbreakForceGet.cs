/*
 * Reads breakForce, a float, from a Joint and places it on breakforceOut, then fires the
 * parameterless trigger; if JointIn holds no Joint, the output is left as it was and Error fires
 * with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return breakForce (Single) property of Joint")]
    [VisualLogicBlock("breakForce","UnityEngine/Joint", ParentName = "Joint Get")]
    public class JointbreakForceGet : LogicBlock
    {
		public Variable JointIn;
		public Variable breakforceOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Both outputs are registered at initialization so In can activate Error by name later.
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
				// The text does not distinguish an empty input from one holding another type,
				// since the as cast gives null for both.
				errorMessage.Value = "Joint is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool testMethod = allInputsMatch == true;
				if(testMethod)
				{
				 
					UnityEngine.Joint JointInTyped = (JointIn.Value as UnityEngine.Joint);
				    				    breakforceOut.Value = JointInTyped.breakForce;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
