/*
 * Tests two DeviceType values for equality, stores the bool in result and routes control by it.
 * True takes the unnamed trigger and false takes the FALSE trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/DeviceType", ParentName = "DeviceType Do")]
	[VisualLogicBlockDescription("Compares the two DeviceType enumerations")]
	public class DeviceTypeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "result")] 
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed. A null input throws NullReferenceException before result is
			// written or any trigger fires.
			result.Value = ((DeviceType)lhs.Value == (DeviceType)rhs.Value);
			
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
