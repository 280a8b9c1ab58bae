/*
 * Writes the orthoGraphicSize value of a Projector from a logic graph. With no live Projector in
 * ProjectorIn, In sets errorMessage and fires "Error". Otherwise it assigns orthoGraphicSizeIn,
 * passes the Projector to ProjectorOut and calls ActivateTrigger with no name.
 * OnInitializeDefaultData registers both triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets orthoGraphicSize (Single) property of Projector")]
	[VisualLogicBlockAttribute("orthoGraphicSize", "UnityEngine/Projector", ParentName="Projector Set")]
	public class ProjectororthoGraphicSizeSet : LogicBlock
	{
        /// <summary>
        /// Projector to modify
        /// </summary>
        public Variable ProjectorIn;
        
        ///<summary>
        ///orthoGraphicSize
        ///</summary>
        public Variable orthoGraphicSizeIn;
        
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
			// Unboxing demands a boxed float: 5f works, but a boxed int 5 or double 5.0 throws
			// InvalidCastException, and null throws NullReferenceException.
			_pProjector.orthoGraphicSize =   (float)orthoGraphicSizeIn.Value;
			// Reached only when the assignment above did not throw.
			ProjectorOut.Value = _pProjector;
			ActivateTrigger();
		}
		}
	}
}
