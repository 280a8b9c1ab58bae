/*
 * Reads the dryMix value of an AudioChorusFilter for a visual logic graph. When In is entered, the
 * filter is taken from AudioChorusFilterIn and checked. A missing filter sets errorMessage and
 * fires Error. Otherwise the current value is copied into drymixOut and the default trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("dryMix", @"UnityEngine/AudioChorusFilter", ParentName="AudioChorusFilter Get")]
	[VisualLogicBlockDescription(@"Return dryMix (Single) property of AudioChorusFilter")]
	public class AudioChorusFilterdryMixGet : LogicBlock
	{		
		public Variable /*UnityEngine.AudioChorusFilter*/ AudioChorusFilterIn;
		
		public Variable /*Single*/ drymixOut;
		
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
            // The as-cast gives null for an input of any other type, so a wrong type takes the
            // same Error path as a missing filter.
            var AudioChorusFilterVal = AudioChorusFilterIn.Value as global::UnityEngine.AudioChorusFilter;                        
            // Because the variable is typed as a Unity component, Unity's overloaded == also
            // treats a destroyed filter as null here.
            if (AudioChorusFilterVal == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger(@"Error");
				return;
			}				
            {
                // The value is read at the moment In runs, so later changes to the filter are not
                // reflected in drymixOut until In runs again.
                drymixOut.Value = AudioChorusFilterVal.dryMix;				
				ActivateTrigger();
			}
		}
	}
}
