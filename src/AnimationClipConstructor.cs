/*
 * Creates a new, empty AnimationClip and writes it to result. If anything in the try block throws,
 * it fires Error with a fixed message.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AnimationClip Constructor

Output parameters:
 - result (Instance of AnimationClip)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/AnimationClip", ParentName = "AnimationClip Create")]	
	public class AnimationClipConstructor : LogicBlock
	{
		public Variable result;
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
	
		try
		{
			result.Value = new UnityEngine.AnimationClip();
			// This call sits inside the try as well, so an exception raised by it is also reported
			// as an object creation error.
			ActivateTrigger();
		}
		catch
		{
			errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
		}
}
	}
}
