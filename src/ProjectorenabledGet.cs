/*
 * Reads whether a Projector is enabled and hands the Boolean to the logic graph. In casts
 * ProjectorIn's value with as. A null, destroyed or non-Projector value sets errorMessage and
 * fires "Error", while a live one has its enabled flag written to enabledOut before
 * ActivateTrigger is called with no name. OnInitializeDefaultData registers "Exit" and "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of Projector")]
	[Obsolete]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	public class ProjectorenabledGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///enabled value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(Boolean), Name = "enabled")]
        public Variable enabledOut;
        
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
		bool _isNotNullObj = (_pProjector != null);
		if(!_isNotNullObj)
		{
			errorMessage.Value = "Projector is NULL";
			ActivateTrigger("Error");
			return;
		}

		if(_isNotNullObj == isEqual)
		{
			
			// The value is a bool, matching the Boolean type declared on enabledOut.
			enabledOut.Value = _pProjector.enabled;
			ActivateTrigger();
		}
		}
	}
}
