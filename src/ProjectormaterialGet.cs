/*
 * Reads the material a Projector draws with into a logic graph. In casts ProjectorIn's value to
 * Projector. If that gives null or a destroyed object, it fills errorMessage and fires "Error";
 * otherwise it stores the material in materialOut and calls ActivateTrigger with no name.
 * OnInitializeDefaultData registers "Exit" and "Error".
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return material (Material) property of Projector")]
	[VisualLogicBlockAttribute("material", "UnityEngine/Projector", ParentName="Projector Get")]
	public class ProjectormaterialGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///material value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(Material), Name = "material")]
        public Variable materialOut;
        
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
		// The as cast yields null for a missing or wrong-typed input, so neither case throws here.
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
			
			materialOut.Value = _pProjector.material;
			ActivateTrigger();
		}
		}
	}
}
