/*
 * Get and Set blocks for the damper float of a SpringJoint. The missing-joint check comes first
 * and returns early through Error. Then Get copies damper to damperOut, and Set assigns damperIn
 * and outputs the same joint. Unlike the inherited properties, these blocks carry a ParentName
 * without the "[Inherited]" prefix.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return damper (Single) property of SpringJoint")] 
	[VisualLogicBlock("damper", "UnityEngine/SpringJoint", ParentName="SpringJoint Get")]
	public class SpringJointdamperGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		public Variable damperOut;
		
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
			
			// The as-cast keeps a failed type check from throwing; it routes to the Error branch
			// below instead.
			var _com = SpringJointIn.Value as UnityEngine.SpringJoint;
			var _isCom = _com != null;
			
			if(!_isCom){
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(_isCom == trueValue)
			{				
				// The float is copied when In runs, so later joint edits do not change damperOut.
				damperOut.Value = _com.damper;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets damper (Single) property of SpringJoint")] 
	[VisualLogicBlock("damper", "UnityEngine/SpringJoint", ParentName="SpringJoint Set")]
	public class SpringJointdamperSet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		public Variable damperIn;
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
				// damperIn must hold a boxed float. A boxed double 0.5 throws InvalidCastException
				// rather than converting.
				_com.damper=(System.Single)damperIn.Value;
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
