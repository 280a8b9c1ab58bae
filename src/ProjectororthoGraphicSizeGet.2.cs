/*
 * Reads a Projector's orthoGraphicSize value into a logic graph. In resolves ProjectorIn with as
 * and, when nothing usable is there, writes "Projector is NULL" to errorMessage and fires "Error".
 * Otherwise it copies the float into orthographicsizeOut and calls ActivateTrigger with no name.
 * OnInitializeDefaultData registers the "Exit" and "Error" triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return orthoGraphicSize (Single) property of Projector")]
	[VisualLogicBlockAttribute("orthoGraphicSize", "UnityEngine/Projector", ParentName="Projector Get")]
	public class ProjectororthoGraphicSizeGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///orthographicSize value
        ///</summary>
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
		Projector _pProjector = ProjectorIn.Value as Projector;
		// UnityEngine.Object overloads !=, so a destroyed Projector takes the Error path as well.
		bool _isNotNullObj = (_pProjector != null);
		if(!_isNotNullObj)
		{
			errorMessage.Value = "Projector is NULL";
			ActivateTrigger("Error");
			return;
		}

		if(_isNotNullObj == isEqual)
		{
			
			orthographicsizeOut.Value = _pProjector.orthoGraphicSize;
			ActivateTrigger();
		}
		}
	}
}
