/*
 * Gives a logic graph the constantForce reference of a Projector. The entry trigger In checks that
 * ProjectorIn holds a live Projector, writes the property to constantforceOut and calls
 * ActivateTrigger with no name. A missing or wrong-typed input instead fills errorMessage and
 * fires "Error". OnInitializeDefaultData registers both output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete makes the compiler warn at each place code references this class.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of Projector")]
	[Obsolete]
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	public class ProjectorconstantForceGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///constantForce value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
        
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
		// A destroyed Projector also fails this test, because UnityEngine.Object overloads the !=
		// operator.
		bool _isNotNullObj = (_pProjector != null);
		if(!_isNotNullObj)
		{
			errorMessage.Value = "Projector is NULL";
			ActivateTrigger("Error");
			return;
		}

		if(_isNotNullObj == isEqual)
		{
			
			constantforceOut.Value = _pProjector.constantForce;
			ActivateTrigger();
		}
		}
	}
}
