/*
 * Assigns the Vector3 in axisIn to a Joint's axis and forwards that Joint on JointOut; when
 * JointIn holds no Joint it sets errorMessage and fires Error without touching axisIn.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets axis (Vector3) property of Joint")]
    [VisualLogicBlock("axis","UnityEngine/Joint", ParentName = "Joint Set")]
    public class JointaxisSet : LogicBlock
    {
		public Variable JointIn;
		public Variable axisIn;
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
				    					// The explicit unboxing needs exactly a boxed Vector3; a
				    					// Vector2 or a null in axisIn throws here, after the Joint
				    					// check, and leaves In before any trigger.
				    					JointInTyped.axis = (Vector3)axisIn.Value ;
	  // Forwarding the same Joint lets another Set block act on it next.
	  JointOut.Value = JointInTyped;
	  
	ActivateTrigger();
				 }
				
			}
			
	}
}

}
