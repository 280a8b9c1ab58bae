/*
 * Blocks that expose the connectedBody Rigidbody of a SpringJoint for reading and writing. A
 * failed as-cast of SpringJointIn routes to the Error trigger with "SpringJoint is NULL".
 * Otherwise Get places the current body on connectedbodyOut. Set replaces the body and forwards
 * the joint.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return connectedBody (Rigidbody) property of SpringJoint")] 
	[VisualLogicBlock("connectedBody", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
	public class SpringJointconnectedBodyGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		public Variable connectedbodyOut;
		
		[Parameter(VariableType.Domain, typeof(String), Name="Error Message")]	
		public Variable errorMessage;	
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
							
			var trueValue = true;
			
			var _com = SpringJointIn.Value as UnityEngine.SpringJoint;
			var _isCom = _com != null;
			
			if(!_isCom){
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(_isCom == trueValue)
			{				
				// A joint with no connected body yields null here. The block still takes the
				// success trigger with a null output.
				connectedbodyOut.Value = _com.connectedBody;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of SpringJoint")] 
	[VisualLogicBlock("connectedBody", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Set")]
	public class SpringJointconnectedBodySet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		public Variable connectedBodyIn;
		// OUTPUTS:
		public Variable SpringJointOut;
		
		[Parameter(VariableType.Domain, typeof(String), Name="Error Message")]	
		public Variable errorMessage;	
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
							
			var trueValue = true;
			
			var _com = SpringJointIn.Value as UnityEngine.SpringJoint;
			var _isCom = _com != null;
			
			if(!_isCom){
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(_isCom == trueValue)
			{				
				// Rigidbody is a reference type, so this cast lets null through, which clears the
				// connection. Any other non-Rigidbody object throws InvalidCastException.
				_com.connectedBody=(UnityEngine.Rigidbody)connectedBodyIn.Value;
				// The joint is forwarded after the assignment, so downstream blocks see the new
				// connectedBody.
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
