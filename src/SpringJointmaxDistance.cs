/*
 * Read and write blocks for the maxDistance float of a SpringJoint. Both share the
 * cast-then-branch shape: a failed cast fires Error with a fixed message. On success Get stores
 * maxDistance, and Set assigns it and forwards the joint. Unlike most blocks here, the value ports
 * carry Parameter attributes declaring their type.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return maxDistance (Single) property of SpringJoint")] 
	[VisualLogicBlock("maxDistance", "UnityEngine/SpringJoint", ParentName="SpringJoint Get")]
	public class SpringJointmaxDistanceGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		[Parameter(VariableType.Domain, typeof(System.Single), Name="maxDistance")]
		public Variable maxdistanceOut;
		
		/// <summary>
		/// errorMessage is set only when the joint is missing and is not cleared on success.
		/// </summary>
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
				maxdistanceOut.Value = _com.maxDistance;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets maxDistance (Single) property of SpringJoint")] 
	[VisualLogicBlock("maxDistance", "UnityEngine/SpringJoint", ParentName="SpringJoint Set")]
	public class SpringJointmaxDistanceSet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		/// <summary>
		/// The input is declared as a Range of float, while the output uses Domain. The cast below
		/// still needs the stored value to be a boxed float.
		/// </summary>
		[Parameter(VariableType.Range, typeof(float), Name="maxDistance")]
		public Variable maxDistanceIn;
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
				// A boxed int or double throws here instead of converting, and nothing in this
				// block catches it.
				_com.maxDistance=(System.Single)maxDistanceIn.Value;
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
