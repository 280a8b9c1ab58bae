/*
 * Reads diffusion from a Unity AudioReverbFilter for a visual logic graph. On a valid filter
 * input, In stores the float in diffusionOut and fires the parameterless trigger. Otherwise it
 * writes the error text to errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return diffusion (Single) property of AudioReverbFilter
	/// </summary>
	[VisualLogicBlock (
		"diffusion", 
		"UnityEngine/AudioReverbFilter", 
		ParentName = "AudioReverbFilter Get")]
	[VisualLogicBlockDescription ("Return diffusion (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdiffusionGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable diffusionOut;

		[Parameter (VariableType.ExposedValue, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			object _AudioReverbFilterIn = AudioReverbFilterIn.Value;
			bool _nullIn = true;
			{
				// as never throws: a null input or a value of another type both give null here and
				// end up on the Error path.
				AudioReverbFilter _AudioReverbFilter = _AudioReverbFilterIn as AudioReverbFilter;
				bool nullin = _AudioReverbFilter != null;
				bool cond = nullin != _nullIn;
				if (cond) {
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger ("Error");
					return;
				}
				else if (nullin == _nullIn) {
					var _contents = _AudioReverbFilter.diffusion;
					diffusionOut.Value = _contents;
					ActivateTrigger ();
					return;
				}
				
			}
			
		}
	}
}
