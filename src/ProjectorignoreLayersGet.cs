/*
 * Reads a Projector's ignoreLayers value into a logic graph. In casts ProjectorIn's value to
 * Projector, stores the int in ignorelayersOut and calls ActivateTrigger with no name. When the
 * cast yields null or the Projector is destroyed, it writes errorMessage and fires "Error"
 * instead. Both triggers are registered by OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return ignoreLayers (Int32) property of Projector")]
	[VisualLogicBlockAttribute("ignoreLayers", "UnityEngine/Projector", ParentName="Projector Get")]
	public class ProjectorignoreLayersGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///ignoreLayers value
        ///</summary>
        public Variable ignorelayersOut;
        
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
			
			// Unity reads this int as a layer mask: 256 (1 << 8) means layer 8 is ignored.
			ignorelayersOut.Value = _pProjector.ignoreLayers;
			ActivateTrigger();
		}
		}
	}
}
