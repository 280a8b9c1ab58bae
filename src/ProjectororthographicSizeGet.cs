/*
 * Reads a Projector's orthographicSize for a logic graph. The In trigger casts ProjectorIn's value
 * to Projector. A null, destroyed or mistyped input fills errorMessage and fires "Error". A live
 * Projector has its size written to orthographicsizeOut, declared as Single, before
 * ActivateTrigger is called with no name. OnInitializeDefaultData registers both output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return orthographicSize (Single) property of Projector")]
	[VisualLogicBlockAttribute("orthographicSize","UnityEngine/Projector", ParentName="Projector Get")]
	public class ProjectororthographicSizeGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///orthographicSize value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(Single), Name = "orthographicSize")]
        public Variable orthographicsizeOut;
        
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
		// The as cast returns null instead of throwing for a value that is not a Projector.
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
			
			orthographicsizeOut.Value = _pProjector.orthographicSize;
			ActivateTrigger();
		}
		}
	}
}
