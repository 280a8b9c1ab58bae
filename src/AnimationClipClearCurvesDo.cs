/*
 * Removes all curves from a clip given on the input and returns that same clip through result. A
 * null or destroyed clip sets the error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AnimationClip.ClearCurves()

Input parameters:
 - AnimationClip Instance (AnimationClip)

")]
	[VisualLogicBlock("ClearCurves", "UnityEngine/AnimationClip", ParentName = "AnimationClip Do")]	
	public class AnimationClipClearCurvesDo : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
	
	var __AnimationClip = AnimationClipIn.Value as UnityEngine.AnimationClip;
	
	if(__AnimationClip == null)
	{
		errorMessage.Value = "AnimationClip Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	
	__AnimationClip.ClearCurves();
	
	// result carries the cleared clip itself, so downstream blocks see it with no curves.
	result.Value = __AnimationClip; 
	
	ActivateTrigger();
}
	}
}
