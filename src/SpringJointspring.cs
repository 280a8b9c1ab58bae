/*
 * Get and Set blocks for the spring float of a SpringJoint. Both report a missing or wrongly typed
 * joint through errorMessage and Error, then stop. Get copies spring to springOut. Set writes
 * springIn into the joint and forwards the same instance.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return spring (Single) property of SpringJoint")] 
	[VisualLogicBlock("spring", "UnityEngine/SpringJoint", ParentName="SpringJoint Get")]
	public class SpringJointspringGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		public Variable springOut;
		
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
			
			// The as-cast turns a wrong type into null instead of throwing, so it joins the null
			// case below.
			var _com = SpringJointIn.Value as UnityEngine.SpringJoint;
			var _isCom = _com != null;
			
			if(!_isCom){
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(_isCom == trueValue)
			{				
				// The value is copied at call time, not linked to the joint.
				springOut.Value = _com.spring;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets spring (Single) property of SpringJoint")] 
	[VisualLogicBlock("spring", "UnityEngine/SpringJoint", ParentName="SpringJoint Set")]
	public class SpringJointspringSet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		public Variable springIn;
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
				// springIn must hold exactly a boxed float; null or a boxed double throws before
				// the output is set.
				_com.spring=(System.Single)springIn.Value;
				// The forwarded joint already carries the new spring value.
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
