/*
 * Get and Set blocks for the axis vector of a SpringJoint. Both first resolve SpringJointIn with
 * an as-cast and leave early through Error when that fails. Get then copies axis to axisOut. Set
 * writes axisIn into the joint and forwards the joint itself on SpringJointOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return axis (Vector3) property of SpringJoint")] 
	[VisualLogicBlock("axis", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
	public class SpringJointaxisGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		public Variable axisOut;
		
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
			
			// The early return leaves _isCom true here, so this block runs for every joint that
			// passed the cast.
			if(_isCom == trueValue)
			{				
				axisOut.Value = _com.axis;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets axis (Vector3) property of SpringJoint")] 
	[VisualLogicBlock("axis", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Set")]
	public class SpringJointaxisSet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		public Variable axisIn;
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
				// The cast unboxes axisIn. A null or a value that is not a Vector3 throws, and it
				// is not caught in this block.
				_com.axis=(UnityEngine.Vector3)axisIn.Value;
				// The output is the joint instance that was just changed, not a copy.
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
