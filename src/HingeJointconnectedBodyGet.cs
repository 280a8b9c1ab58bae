/*
 * Reads the Rigidbody that a HingeJoint is connected to: In sends a null or non-HingeJoint input
 * to Error with a message, and otherwise copies the connectedBody reference to connectedbodyOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedBody", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return connectedBody (Rigidbody) property of HingeJoint")]
	public class HingeJointconnectedBodyGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable connectedbodyOut; 
		[Parameter(VariableType.Required, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool check = true;
			HingeJoint hingejoint = HingeJointIn.Value as HingeJoint;
			bool ishingejoint = (hingejoint != null);
			if (ishingejoint != check)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (ishingejoint == check)
			{
				// A joint with no connected body yields null here, and that null still leaves
				// through ActivateTrigger rather than through Error, so later blocks must handle
				// it.
				connectedbodyOut.Value = hingejoint.connectedBody;
				ActivateTrigger();
			}
				
		}
	}
}
