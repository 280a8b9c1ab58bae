/*
 * Tests two AnimationBlendMode values for equality and stores the outcome in result. It fires the
 * parameterless trigger when they are equal, or FALSE when they are not.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two AnimationBlendMode enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AnimationBlendMode", ParentName = "AnimationBlendMode Do")]	
	public class AnimationBlendModeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
	
	result.Value = ((UnityEngine.AnimationBlendMode)lhs.Value == (UnityEngine.AnimationBlendMode)rhs.Value);
	
	// Example: Blend against Blend stores true and takes the first branch; Blend against Additive
	// stores false and fires FALSE.
	if((bool)result.Value)
	{
		ActivateTrigger();
	}
	else
	{
		ActivateTrigger("FALSE");
	}
}
	}
}
