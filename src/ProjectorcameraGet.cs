/*
 * Publishes a Projector's camera reference to a logic graph. In converts ProjectorIn's value with
 * as and reports "Projector is NULL" through errorMessage and the "Error" trigger when that fails.
 * Otherwise it copies the camera property into cameraOut before calling ActivateTrigger with no
 * name. "Exit" and "Error" are registered in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("camera", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of Projector")]
	public class ProjectorcameraGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///camera value
        ///</summary>
        public Variable cameraOut;
        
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

		// Only a non-null Projector reaches this branch, since the null case has already returned.
		if(_isNotNullObj == isEqual)
		{
			
			cameraOut.Value = _pProjector.camera;
			ActivateTrigger();
		}
		}
	}
}
