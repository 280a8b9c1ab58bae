/*
 * Wraps Animation.AddClip(clip, newName) as a logic block. In reads the target Animation and both
 * arguments from Variables, adds the clip, copies the arguments to their outputs and puts the
 * Animation itself in result, since AddClip returns nothing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Animation.AddClip()

Input parameters:
 - Animation Instance (Animation)
 - clip (AnimationClip)
 - newName (String)

Output parameters:
 - clip (AnimationClip)
 - newName (String)
")]
	[VisualLogicBlock("AddClip", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationAddClipDo : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable clipIn;
		public Variable clipOut;
		public Variable newNameIn;
		public Variable newNameOut;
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
			// Values that are not an Animation also become null here, and Unity's == reports a
			// destroyed Animation as null, so both cases go to Error.
			Animation animation = AnimationIn.Value as Animation;
			if (animation == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			animation.AddClip((AnimationClip)clipIn.Value, (string)newNameIn.Value);
			clipOut.Value = clipIn.Value;
			newNameOut.Value = newNameIn.Value;
			result.Value = animation;
			ActivateTrigger();
		}
	}
}
