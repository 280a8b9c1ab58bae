/*
 * Reads the audio property of a Projector for a logic graph. The In entry trigger casts
 * ProjectorIn's value to Projector. On success it stores the AudioSource reference in audioOut and
 * calls ActivateTrigger without a name; otherwise it writes "Projector is NULL" to errorMessage
 * and fires "Error". Both output triggers come from OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("audio", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	[VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of Projector")]
	[Obsolete]
	public class ProjectoraudioGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///audio value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;
        
        /// <summary>
        /// Error message that explains what is wrong
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error"); 
		}

		[EntryTrigger]
		public void In()
		{
		bool isEqual = true;
		Projector _pProjector = ProjectorIn.Value as Projector;
		// UnityEngine.Object overloads !=, so a destroyed Projector also counts as null here.
		bool _isNotNullObj = (_pProjector != null);
		if(!_isNotNullObj)
		{
			errorMessage.Value = "Projector is NULL";
			ActivateTrigger("Error");
			return;
		}

		if(_isNotNullObj == isEqual)
		{
			
			audioOut.Value = _pProjector.audio;
			ActivateTrigger();
		}
		}
	}
}
