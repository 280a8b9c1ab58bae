/*
 * Wraps the ranged Animation.AddClip overload. In reads the Animation plus five arguments, adds
 * the chosen frame span of clip under newName, copies every argument to its matching output and
 * stores the Animation in result. A null or non-Animation instance sets errorMessage and fires
 * Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("AddClip", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescription(@"Animation.AddClip()

Input parameters:
 - Animation Instance (Animation)
 - clip (AnimationClip)
 - newName (String)
 - firstFrame (Int32)
 - lastFrame (Int32)
 - addLoopFrame (Boolean)

Output parameters:
 - clip (AnimationClip)
 - newName (String)
 - firstFrame (Int32)
 - lastFrame (Int32)
 - addLoopFrame (Boolean)
")]
	public class AnimationAddClipDo1 : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable clipIn;
		public Variable clipOut;
		public Variable newNameIn;
		public Variable newNameOut;
		public Variable firstFrameIn;
		public Variable firstFrameOut;
		public Variable lastFrameIn;
		public Variable lastFrameOut;
		public Variable addLoopFrameIn;
		public Variable addLoopFrameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		/* INTERNAL FUNCTIONALITY */
		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;
			if (animation == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Each unboxing cast must match exactly. A frame stored as a long or float, or a null
			// firstFrame, throws here before any output is written and before either trigger
			// fires. For example, firstFrame 10 and lastFrame 40 work only if they are boxed as
			// int.
			animation.AddClip((AnimationClip)clipIn.Value, (string)newNameIn.Value, (int)firstFrameIn.Value, (int)lastFrameIn.Value, (bool)addLoopFrameIn.Value);
			clipOut.Value = clipIn.Value;
			newNameOut.Value = newNameIn.Value;
			firstFrameOut.Value = firstFrameIn.Value;
			lastFrameOut.Value = lastFrameIn.Value;
			addLoopFrameOut.Value = addLoopFrameIn.Value;
			result.Value = animation;
			ActivateTrigger();
		}
	}
}
