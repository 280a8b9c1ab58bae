/*
 * Reads the name of a clip and writes it to the string output, or sets the error text and fires
 * Error when the clip is null or destroyed. The class is marked Obsolete, so the compiler warns
 * wherever it is referenced in code.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of AnimationClip")]
	[VisualLogicBlock("name", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]	
	public class AnimationClipnameGet : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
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
	
	// With the flag fixed at true and the null case returned above, this branch is always taken.
	if(__null__AnimationClip == pAnimationClipTypeCheck)
	{
	
	nameOut.Value = __AnimationClip.name;
	
	ActivateTrigger();
	return;
	}
}
	}
}
