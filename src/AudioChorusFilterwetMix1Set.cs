/*
 * Assigns wetMix1In to the wetMix1 property of the AudioChorusFilter on AudioChorusFilterIn, then
 * forwards that same filter on AudioChorusFilterOut and fires the default trigger. A missing or
 * wrongly typed filter only sets errorMessage and fires Error. In that case the property and the
 * output stay unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wetMix1", @"UnityEngine/AudioChorusFilter", ParentName="AudioChorusFilter Set")]
	[VisualLogicBlockDescription(
		@"Sets wetMix1 (Single) property of AudioChorusFilter")]
	public class AudioChorusFilterwetMix1Set : LogicBlock
	{
		public Variable /*UnityEngine.AudioChorusFilter*/ AudioChorusFilterIn;
		public Variable /*Single*/ wetMix1In;
		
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
            var AudioChorusFilterVal = AudioChorusFilterIn.Value as global::UnityEngine.AudioChorusFilter;
            // A null, destroyed or non-filter input all end up on the Error path here.
            if (AudioChorusFilterVal == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			{
				// wetMix1In must contain a boxed float, because the unboxing cast rejects other
				// numeric types with InvalidCastException.
				AudioChorusFilterVal.wetMix1 = (float)wetMix1In.Value; 
				// The filter is forwarded only after the write succeeds, so downstream blocks see
				// the updated value.
				AudioChorusFilterOut.Value = AudioChorusFilterVal;
				ActivateTrigger();
			}
		}

	}
}
