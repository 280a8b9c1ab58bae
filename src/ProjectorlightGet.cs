/*
 * Returns a Projector's light reference to a logic graph. In resolves ProjectorIn with as. A null,
 * destroyed or mistyped input writes "Projector is NULL" into errorMessage and fires "Error";
 * otherwise the light property goes to lightOut and ActivateTrigger is called with no name.
 * OnInitializeDefaultData registers the two output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete makes the compiler warn wherever code references this class.
	/// </summary>
	[VisualLogicBlockAttribute("light", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of Projector")]
	[Obsolete]
	public class ProjectorlightGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///light value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(Light), Name = "light")]
        public Variable lightOut;
        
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
		// The as cast returns null rather than throwing for a value that is not a Projector.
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
			
			lightOut.Value = _pProjector.light;
			ActivateTrigger();
		}
		}
	}
}
