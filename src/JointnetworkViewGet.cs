/*
 * Reads the networkView member Joint inherits from Component into networkviewOut, declared as a
 * NetworkView output, and fires the parameterless trigger; if JointIn holds no Joint it sets
 * errorMessage and fires Error instead. The class is marked Obsolete and grouped under [Inherited]
 * Joint Get.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Joint")]
    [VisualLogicBlock("networkView","UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[Obsolete]
    public class JointnetworkViewGet : LogicBlock
    {
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;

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
			// A destroyed Joint fails too, as the null test on the Joint-typed cast uses
			// UnityEngine.Object equality.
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
				    				    networkviewOut.Value = JointInTyped.networkView;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
