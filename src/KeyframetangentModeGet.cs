/*
 * Reads the tangentMode integer from a Keyframe into an int output, then fires the plain trigger
 * and then the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tangentMode", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	[VisualLogicBlockDescription("Return tangentMode (Int32) property of Keyframe")]
	public class KeyframetangentModeGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Output, typeof(int), Name = "tangentMode")]
		public Variable tangentmodeOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger]
		public void In()
		{
			// KeyframeIn must hold a boxed Keyframe, because unboxing null or another type throws
			// and stops In before either trigger.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			// tangentMode is an int, so it is boxed as an int, which matches the type declared on
			// tangentmodeOut.
			tangentmodeOut.Value = _Keyframe.tangentMode;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
