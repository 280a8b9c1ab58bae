/*
 * Exposes the static AudioListener.volume level as a variable, with no instance input and no
 * triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return volume (Single) property of AudioListener")]
	[VisualLogicBlockAttribute("volume", "UnityEngine/AudioListener", ParentName = "AudioListener Get")] 
	public class AudioListenervolumeGet : LogicBlock
	{		
		[ParameterEvents(OnGetValueDelegate = "volumeOut_onGetValue")]
		public Variable volume; 
		/// <summary>
		/// Linked by name from the attribute above, so keep the method name and that string in step
		/// when renaming.
		/// </summary>
		public void volumeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioListener.volume;
		}
	 
	}
}
