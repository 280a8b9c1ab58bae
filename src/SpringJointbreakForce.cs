/*
 * Blocks that read and write the breakForce float of a SpringJoint. Both fire Error with a fixed
 * message when SpringJointIn does not hold a SpringJoint. On success, Get publishes the value on
 * breakforceOut. Set assigns breakForceIn and passes the joint on through SpringJointOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return breakForce (Single) property of SpringJoint")] 
	[VisualLogicBlock("breakForce", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
	public class SpringJointbreakForceGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		public Variable breakforceOut;
		
		/// <summary>
		/// This is written only on the failure path, so a successful run leaves any earlier message
		/// in place.
		/// </summary>
		[Parameter(VariableType.Domain, typeof(String), Name="Error Message")]	
		public Variable errorMessage;	
		
		public override void OnInitializeDefaultData()
		{
			// Both trigger names are registered here. In fires "Error" by name and the other path
			// through the parameterless ActivateTrigger.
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
				breakforceOut.Value = _com.breakForce;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets breakForce (Single) property of SpringJoint")] 
	[VisualLogicBlock("breakForce", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Set")]
	public class SpringJointbreakForceSet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		public Variable breakForceIn;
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
				// (System.Single) unboxes, so the input must be exactly a boxed float. A boxed int
				// 5 or a boxed double 5.0 throws InvalidCastException instead of becoming 5f.
				_com.breakForce=(System.Single)breakForceIn.Value;
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
