/*
 * Reads the wetMix1 value of an AudioChorusFilter into wetmix1Out when In is entered. The filter
 * comes from AudioChorusFilterIn. A null, destroyed or wrongly typed input sets errorMessage and
 * fires Error. A valid filter has its current value copied out and then fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wetMix1", @"UnityEngine/AudioChorusFilter", ParentName="AudioChorusFilter Get")]
	[VisualLogicBlockDescription(@"Return wetMix1 (Single) property of AudioChorusFilter")]
	public class AudioChorusFilterwetMix1Get : LogicBlock
	{		
		public Variable /*UnityEngine.AudioChorusFilter*/ AudioChorusFilterIn;
		
		public Variable /*Single*/ wetmix1Out;
		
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
            // Unity's overloaded == counts a destroyed component as null, and the as-cast turns
            // any other type into null.
            if (AudioChorusFilterVal == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger(@"Error");
				return;
			}				
            {
                // The value is sampled once per entry into In and is not kept in sync afterwards.
                wetmix1Out.Value = AudioChorusFilterVal.wetMix1;				
				ActivateTrigger();
			}
		}
	}
}
