/*
 * Sets a Projector's orthographicSize from a logic graph. In needs a live Projector in
 * ProjectorIn; otherwise it writes errorMessage and fires "Error". With one, it assigns
 * orthographicSizeIn, hands the Projector on through ProjectorOut and calls ActivateTrigger with
 * no name. OnInitializeDefaultData registers "Exit" and "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets orthographicSize (Single) property of Projector")]
	[VisualLogicBlockAttribute("orthographicSize", "UnityEngine/Projector", ParentName="Projector Set")]
	public class ProjectororthographicSizeSet : LogicBlock
	{
        /// <summary>
        /// Projector to modify
        /// </summary>
        public Variable ProjectorIn;
        
        ///<summary>
        ///orthographicSize
        ///</summary>
        [ParameterAttribute(VariableType.Input, typeof(float), Name = "orthographicSize")]
        public Variable orthographicSizeIn;
        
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
			// Unboxing requires exactly a boxed float: 2.5f is accepted, a boxed double 2.5 throws
			// InvalidCastException, and null throws NullReferenceException.
			_pProjector.orthographicSize =   (float)orthographicSizeIn.Value;
			// Written only after the assignment above succeeded, so a throw skips this write.
			ProjectorOut.Value = _pProjector;
			ActivateTrigger();
		}
		}
	}
}
