/*
 * Switches a Projector on or off from a logic graph. In checks ProjectorIn for a live Projector
 * and reports "Projector is NULL" via errorMessage and "Error" if there is none. Otherwise it
 * assigns enabledIn to the enabled flag, writes the Projector to ProjectorOut and calls
 * ActivateTrigger with no name. The triggers come from OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of Projector")]
	[Obsolete]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/Projector", ParentName="[Inherited] Projector Set")]
	public class ProjectorenabledSet : LogicBlock
	{
        /// <summary>
        /// Projector to modify
        /// </summary>
        public Variable ProjectorIn;
        
        ///<summary>
        ///enabled
        ///</summary>
        [ParameterAttribute(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        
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
			// Unboxing needs a boxed bool; a null or other-typed enabledIn value throws instead of
			// taking the Error trigger.
			_pProjector.enabled =   (bool)enabledIn.Value;
			// Set only after the assignment above succeeds.
			ProjectorOut.Value = _pProjector;
			ActivateTrigger();
		}
		}
	}
}
