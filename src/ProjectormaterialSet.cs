/*
 * Assigns a material to a Projector from a logic graph. In looks up the Projector in ProjectorIn
 * and, if there is none, writes errorMessage and fires "Error". Otherwise it sets material from
 * materialIn, hands the Projector to ProjectorOut and calls ActivateTrigger with no name. Both
 * triggers are registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets material (Material) property of Projector")]
	[VisualLogicBlockAttribute("material", "UnityEngine/Projector", ParentName="Projector Set")]
	public class ProjectormaterialSet : LogicBlock
	{
        /// <summary>
        /// Projector to modify
        /// </summary>
        public Variable ProjectorIn;
        
        ///<summary>
        ///material
        ///</summary>
        [ParameterAttribute(VariableType.Input, typeof(Material), Name = "material")]
        public Variable materialIn;
        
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
			// This is a reference cast: a null materialIn is assigned as null, while a
			// non-Material value throws InvalidCastException.
			_pProjector.material =   (Material)materialIn.Value;
			// Written only once the assignment has succeeded.
			ProjectorOut.Value = _pProjector;
			ActivateTrigger();
		}
		}
	}
}
