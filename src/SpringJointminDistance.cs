/*
 * Blocks that get and set the minDistance float of a SpringJoint. In resolves SpringJointIn with
 * an as-cast; null or another type fires Error after setting the message. Otherwise Get publishes
 * minDistance on mindistanceOut. Set assigns minDistanceIn and passes the joint on.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return minDistance (Single) property of SpringJoint")] 
	[VisualLogicBlock("minDistance", "UnityEngine/SpringJoint", ParentName="SpringJoint Get")]
	public class SpringJointminDistanceGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		public Variable mindistanceOut;
		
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
			// _isCom is false for both a null input and a non-SpringJoint object.
			var _isCom = _com != null;
			
			if(!_isCom){
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(_isCom == trueValue)
			{				
				mindistanceOut.Value = _com.minDistance;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets minDistance (Single) property of SpringJoint")] 
	[VisualLogicBlock("minDistance", "UnityEngine/SpringJoint", ParentName="SpringJoint Set")]
	public class SpringJointminDistanceSet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		/// <summary>
		/// This input is read only by the unboxing cast in In, so it must hold a boxed float.
		/// </summary>
		public Variable minDistanceIn;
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
				// For example, a boxed int 2 throws InvalidCastException; only 2f as a boxed float
				// is accepted.
				_com.minDistance=(System.Single)minDistanceIn.Value;
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
