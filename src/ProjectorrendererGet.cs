/*
 * Hands a Projector's renderer reference to a logic graph. In converts ProjectorIn's value with
 * as. A null, destroyed or mistyped value writes "Projector is NULL" to errorMessage and fires
 * "Error"; otherwise the renderer goes to rendererOut and ActivateTrigger is called with no name.
 * OnInitializeDefaultData registers the two triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete makes the compiler warn wherever code references this class.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of Projector")]
	[Obsolete]
	[VisualLogicBlockAttribute("renderer", "UnityEngine/Projector", ParentName="[Inherited] Projector Get")]
	public class ProjectorrendererGet : LogicBlock
	{
        /// <summary>
        /// Projector to get from
        /// </summary>
        public Variable ProjectorIn;
        
        
        ///<summary>
        ///renderer value
        ///</summary>
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;
        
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
		// UnityEngine.Object overloads !=, so a destroyed Projector fails this test.
		bool _isNotNullObj = (_pProjector != null);
		if(!_isNotNullObj)
		{
			errorMessage.Value = "Projector is NULL";
			ActivateTrigger("Error");
			return;
		}

		if(_isNotNullObj == isEqual)
		{
			
			rendererOut.Value = _pProjector.renderer;
			ActivateTrigger();
		}
		}
	}
}
