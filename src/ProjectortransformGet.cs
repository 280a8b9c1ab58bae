/*
 * Hands a Projector's transform to a logic graph. In casts ProjectorIn's value with as. A null,
 * destroyed or wrong-typed input writes "Projector is NULL" to errorMessage and fires "Error",
 * while a live Projector has its transform written to transformOut before ActivateTrigger is
 * called with no name. OnInitializeDefaultData registers "Exit" and "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of Projector")]
	[Obsolete]
	[VisualLogicBlockAttribute("transform", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	public class ProjectortransformGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///transform value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;
        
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
		// The as cast returns null rather than throwing for input of another type.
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
			
			transformOut.Value = _pProjector.transform;
			ActivateTrigger();
		}
		}
	}
}
