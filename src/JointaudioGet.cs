/*
 * Reads the audio member Joint inherits from Component and hands it to audioOut, typed AudioSource
 * by its Parameter attribute, then raises the parameterless trigger; without a Joint it reports an
 * error instead. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Joint")]
    [VisualLogicBlock("audio","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointaudioGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;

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
				// Error is raised only after errorMessage holds the text, so the message is in
				// place when the trigger is activated; the same text is used whether the input was
				// empty or held another type.
				errorMessage.Value = "Joint is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool testMethod = allInputsMatch == true;
				if(testMethod)
				{
				 
					UnityEngine.Joint JointInTyped = (JointIn.Value as UnityEngine.Joint);
				    				    audioOut.Value = JointInTyped.audio;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
