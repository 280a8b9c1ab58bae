/*
 * Reads the animation member that Joint inherits from Component and publishes it on animationOut,
 * declared by its Parameter attribute as an Animation output; the class carries Obsolete and is
 * grouped under [Inherited] Joint Get.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return animation (Animation) property of Joint")]
    [VisualLogicBlock("animation","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointanimationGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the Exit and Error outputs; In activates Error by name and reports success
        /// through the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
		public void In()
		{							
			// A destroyed Joint also fails the check below, because the null comparison is made on
			// the Joint-typed cast and so uses UnityEngine.Object equality.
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
				    				    animationOut.Value = JointInTyped.animation;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
