/*
 * Writes dryMixIn into the dryMix property of the AudioChorusFilter given on AudioChorusFilterIn.
 * The filter is then passed on through AudioChorusFilterOut, so a chain of setters can work on one
 * component. A missing filter sets errorMessage and fires Error without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("dryMix", @"UnityEngine/AudioChorusFilter", ParentName="AudioChorusFilter Set")]
	[VisualLogicBlockDescription(
		@"Sets dryMix (Single) property of AudioChorusFilter")]
	public class AudioChorusFilterdryMixSet : LogicBlock
	{
		public Variable /*UnityEngine.AudioChorusFilter*/ AudioChorusFilterIn;
		public Variable /*Single*/ dryMixIn;
		
		public Variable /*UnityEngine.AudioChorusFilter*/ AudioChorusFilterOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
            // A wrong input type also yields null here and is reported with the same "is NULL"
            // message.
            var AudioChorusFilterVal = AudioChorusFilterIn.Value as global::UnityEngine.AudioChorusFilter;
            if (AudioChorusFilterVal == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			{
				// This is an unboxing cast, so dryMixIn must hold a boxed float. A boxed double or
				// int throws InvalidCastException before the property or any output is written.
				AudioChorusFilterVal.dryMix = (float)dryMixIn.Value; 
				// The output carries the same instance that was changed, not a copy.
				AudioChorusFilterOut.Value = AudioChorusFilterVal;
				ActivateTrigger();
			}
		}

	}
}
