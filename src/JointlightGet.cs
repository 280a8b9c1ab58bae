/*
 * Reads the light member Joint inherits from Component and hands it to lightOut, typed Light by
 * its Parameter attribute, then raises the parameterless trigger; without a Joint it reports an
 * error. The class carries Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return light (Light) property of Joint")]
    [VisualLogicBlock("light","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointlightGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registering Exit and Error at initialization makes both outputs exist before In runs and
        /// raises Error by name.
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
				// errorMessage is written first so the text is in place when Error is raised.
				errorMessage.Value = "Joint is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool testMethod = allInputsMatch == true;
				if(testMethod)
				{
				 
					UnityEngine.Joint JointInTyped = (JointIn.Value as UnityEngine.Joint);
				    				    lightOut.Value = JointInTyped.light;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
