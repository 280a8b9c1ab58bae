/*
 * Lets a logic graph read a Projector's animation component reference. In takes the object from
 * ProjectorIn, writes its animation to animationOut and calls ActivateTrigger with no name. When
 * there is no usable Projector it sets errorMessage and activates "Error" instead.
 * OnInitializeDefaultData registers the "Exit" and "Error" outputs that In relies on.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of Projector")]
	[Obsolete]
	[VisualLogicBlockAttribute("animation", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	public class ProjectoranimationGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///animation value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(Animation), Name = "animation")]
        public Variable animationOut;
        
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
		// The as cast gives null for a null input or for one of another type, so both cases end on
		// the Error path.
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
			
			animationOut.Value = _pProjector.animation;
			ActivateTrigger();
		}
		}
	}
}
