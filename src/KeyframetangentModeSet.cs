/*
 * Sets tangentMode on a Keyframe passed in as input and returns the changed Keyframe on a separate
 * output. It then fires the default trigger and any custom triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tangentMode", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	[VisualLogicBlockDescription("Sets tangentMode (Int32) property of Keyframe")]
	public class KeyframetangentModeSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof( UnityEngine.Keyframe ), Name = "Keyframe")]
		public Variable KeyframeIn;

		[Parameter(VariableType.Input, typeof( System.Int32 ), Name = "tangentMode")]
		public Variable tangentModeIn;

		[Parameter(VariableType.Output, typeof( UnityEngine.Keyframe ), Name = "Keyframe")]
		public Variable KeyframeOut;

		[Parameter(VariableType.Output, typeof( System.String ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Keyframe is a struct, so ov is an unboxed copy. The input variable keeps its old
			// tangentMode, and only KeyframeOut carries the change.
			UnityEngine.Keyframe ov = (UnityEngine.Keyframe)KeyframeIn.Value;

			ov.tangentMode=(int)tangentModeIn.Value;


			// The modified copy has to be stored back explicitly, since changing ov alone would
			// leave every output untouched.
			KeyframeOut.Value = ov;
			
			ActivateTrigger();
			ActivateCustomTriggers();			
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
