/*
 * Reads the constantForce member Joint inherits from Component and publishes it on
 * constantforceOut, declared as a ConstantForce output, followed by the parameterless trigger;
 * with no Joint in JointIn it reports an error instead. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Joint")]
    [VisualLogicBlock("constantForce","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointconstantForceGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Exit and Error are registered here; In raises Error by name and success through the
        /// parameterless ActivateTrigger.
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
				// The message is stored before Error fires so it is in place when the trigger is
				// raised.
				errorMessage.Value = "Joint is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool testMethod = allInputsMatch == true;
				if(testMethod)
				{
				 
					UnityEngine.Joint JointInTyped = (JointIn.Value as UnityEngine.Joint);
				    				    constantforceOut.Value = JointInTyped.constantForce;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
