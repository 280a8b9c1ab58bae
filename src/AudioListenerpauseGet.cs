/*
 * Exposes the static AudioListener.pause flag as a variable, with no listener instance and no
 * triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"Return pause (Boolean) property of AudioListener")]
	[VisualLogicBlockAttribute("pause", "UnityEngine/AudioListener", ParentName = "AudioListener Get")] 
	public class AudioListenerpauseGet : LogicBlock
	{		
		[ParameterEvents(OnGetValueDelegate = "pauseOut_onGetValue")]
		public Variable pause; 
		/// <summary>
		/// Named by string in the attribute above, so a rename must update both.
		/// </summary>
		public void pauseOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioListener.pause;
		}
	 
	}
}
