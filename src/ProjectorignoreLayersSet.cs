/*
 * Sets which layers a Projector ignores, from a logic graph. In requires a live Projector in
 * ProjectorIn; otherwise it writes errorMessage and fires "Error". With one, it stores
 * ignoreLayersIn as the mask, passes the Projector to ProjectorOut and calls ActivateTrigger with
 * no name. OnInitializeDefaultData registers "Exit" and "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets ignoreLayers (Int32) property of Projector")]
	[VisualLogicBlockAttribute("ignoreLayers", "UnityEngine/Projector", ParentName="Projector Set")]
	public class ProjectorignoreLayersSet : LogicBlock
	{
        /// <summary>
        /// Projector to modify
        /// </summary>
        public Variable ProjectorIn;
        
        ///<summary>
        ///ignoreLayers
        ///</summary>
        public Variable ignoreLayersIn;
        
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
			// The input must be a boxed int, where 256 (1 << 8) ignores layer 8. A boxed long
			// throws InvalidCastException and null throws NullReferenceException.
			_pProjector.ignoreLayers =   (int)ignoreLayersIn.Value;
			ProjectorOut.Value = _pProjector;
			ActivateTrigger();
		}
		}
	}
}
