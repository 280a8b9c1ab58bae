/*
 * Returns a Projector's rigidbody reference to a logic graph. In resolves ProjectorIn as a
 * Projector. If that fails it sets errorMessage and fires "Error"; if it succeeds it writes the
 * rigidbody to rigidbodyOut and calls ActivateTrigger with no name. OnInitializeDefaultData
 * registers "Exit" and "Error", the outputs In activates.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of Projector")]
	[Obsolete]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	public class ProjectorrigidbodyGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///rigidbody value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
        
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
		// The as cast turns a null or non-Projector value into null, so neither case throws here.
		Projector _pProjector = ProjectorIn.Value as Projector;
		bool _isNotNullObj = (_pProjector != null);
		if(!_isNotNullObj)
		{
			errorMessage.Value = "Projector is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Only a live Projector gets here, since the null case returned above.
		if(_isNotNullObj == isEqual)
		{
			
			rigidbodyOut.Value = _pProjector.rigidbody;
			ActivateTrigger();
		}
		}
	}
}
