/*
 * Get and Set blocks for the breakTorque float of a SpringJoint. In on each block casts the joint
 * input. A null or wrongly typed input sets errorMessage and fires Error, then returns. A valid
 * joint has breakTorque copied out, or overwritten from breakTorqueIn and forwarded.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return breakTorque (Single) property of SpringJoint")] 
	[VisualLogicBlock("breakTorque", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
	public class SpringJointbreakTorqueGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		public Variable breaktorqueOut;
		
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
			
			// A non-SpringJoint object and null both become null here, and both are reported with
			// the same message.
			var _com = SpringJointIn.Value as UnityEngine.SpringJoint;
			var _isCom = _com != null;
			
			if(!_isCom){
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(_isCom == trueValue)
			{				
				// The float read from the joint at the moment In runs is stored. Later changes to
				// the joint do not update this output.
				breaktorqueOut.Value = _com.breakTorque;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets breakTorque (Single) property of SpringJoint")] 
	[VisualLogicBlock("breakTorque", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Set")]
	public class SpringJointbreakTorqueSet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		public Variable breakTorqueIn;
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
				// The value must be exactly a boxed float. For example, a boxed int 10 throws
				// InvalidCastException rather than converting to 10f.
				_com.breakTorque=(System.Single)breakTorqueIn.Value;
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
