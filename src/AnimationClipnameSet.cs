/*
 * Renames a clip to the string from the input, then outputs the same clip and fires the
 * parameterless trigger. A null or destroyed clip sets the error text and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of AnimationClip")]
	[VisualLogicBlock("name", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Set")]	
	public class AnimationClipnameSet : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable AnimationClipOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
	
	bool pAnimationClipTypeCheck = true; 
	var __AnimationClip = AnimationClipIn.Value as UnityEngine.AnimationClip;
	
	bool __null__AnimationClip = (__AnimationClip != null);
	
	if(!__null__AnimationClip)
	{
				errorMessage.Value = "AnimationClip is NULL";
				ActivateTrigger("Error");
		return;
	}
	
	if(__null__AnimationClip == pAnimationClipTypeCheck)
	{
	
	// An input value of null casts to a null string without error, so the rename is then attempted
	// with null.
	__AnimationClip.name = (string)nameIn.Value;
	// The output is the renamed instance itself, not a new clip.
	AnimationClipOut.Value = __AnimationClip;
	
	ActivateTrigger();
	return;
	}
}
	}
}
