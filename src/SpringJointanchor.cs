/*
 * Two blocks read or write the anchor vector of a SpringJoint. In each, In casts the incoming
 * joint, and a missing joint is reported through errorMessage and the Error trigger. Otherwise Get
 * copies anchor to anchorOut, and Set assigns it from anchorIn, before calling the unnamed
 * ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks{


	[VisualLogicBlockDescription("Return anchor (Vector3) property of SpringJoint")] 
	[VisualLogicBlock("anchor", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Get")]
	public class SpringJointanchorGet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;

		// OUTPUTS:
		public Variable anchorOut;
		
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
			
			// The as-cast yields null both for a null input and for an object of another type, so
			// both cases take the "SpringJoint is NULL" branch.
			var _com = SpringJointIn.Value as UnityEngine.SpringJoint;
			var _isCom = _com != null;
			
			if(!_isCom){
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(_isCom == trueValue)
			{				
				anchorOut.Value = _com.anchor;					
				ActivateTrigger();
			}
					
			
		}
	}

	[VisualLogicBlockDescription("Sets anchor (Vector3) property of SpringJoint")] 
	[VisualLogicBlock("anchor", "UnityEngine/SpringJoint", ParentName="[Inherited] SpringJoint Set")]
	public class SpringJointanchorSet: LogicBlock {
		
		// INPUTS:
		public Variable SpringJointIn;
		public Variable anchorIn;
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
				// This is an unboxing cast, so anchorIn must hold a boxed Vector3. A null or
				// another type throws here, outside any catch, and the ActivateTrigger below never
				// runs.
				_com.anchor=(UnityEngine.Vector3)anchorIn.Value;
				// The same joint instance goes out, so later blocks can keep changing it.
				SpringJointOut.Value = _com;			
				ActivateTrigger();
			}
					
			
		}
	}
}
