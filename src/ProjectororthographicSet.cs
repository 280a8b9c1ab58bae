/*
 * Turns orthographic projection on or off for a Projector from a logic graph. In checks
 * ProjectorIn for a live Projector and reports "Projector is NULL" through errorMessage and
 * "Error" if there is none. Otherwise it assigns orthographicIn, writes the Projector to
 * ProjectorOut and calls ActivateTrigger with no name. OnInitializeDefaultData registers "Exit"
 * and "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets orthographic (Boolean) property of Projector")]
	[VisualLogicBlockAttribute("orthographic", "UnityEngine/Projector", ParentName="Projector Set")]
	public class ProjectororthographicSet : LogicBlock
	{
        /// <summary>
        /// Projector to modify
        /// </summary>
        public Variable ProjectorIn;
        
        ///<summary>
        ///orthographic
        ///</summary>
        [ParameterAttribute(VariableType.Input, typeof(bool), Name = "orthographic")]
        public Variable orthographicIn;
        
        /// <summary>
        /// Projector for output
        /// </summary>
        public Variable ProjectorOut;
        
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
		// The as cast gives null for a wrong-typed input.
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
			// The value must be a boxed bool; null or any other type throws rather than reaching
			// the Error trigger.
			_pProjector.orthographic =   (bool)orthographicIn.Value;
			ProjectorOut.Value = _pProjector;
			ActivateTrigger();
		}
		}
	}
}
