/*
 * Reads the guiTexture member Joint inherits from Component and publishes it on guitextureOut,
 * declared as a GUITexture output, then fires the parameterless trigger; when JointIn holds no
 * Joint it sets errorMessage and fires Error. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Joint")]
    [VisualLogicBlock("guiTexture","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointguiTextureGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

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
			// For example, an empty JointIn or one holding a Collider yields null from the as
			// cast, so the flag turns false and only the error branch runs.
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
				    				    guitextureOut.Value = JointInTyped.guiTexture;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
