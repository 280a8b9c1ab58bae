/*
 * Reads Unity's instance ID of a CharacterController. If the instance is null, of another type or
 * destroyed, it writes errorMessage and fires Error. Otherwise it writes the Int32 ID to result
 * and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"CharacterController.GetInstanceID()

Input parameters:
 - CharacterController Instance (CharacterController)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[Obsolete()]
	public class CharacterControllerGetInstanceIDDo : LogicBlock
	{
		public Variable CharacterControllerIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.DataOut, typeof(Int32), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Make an Error Trigger for the null case, use errorMessage (String) as the last output before the trigger.
			CharacterController characterController = CharacterControllerIn.Value as CharacterController;
			// Unity's overloaded == treats a destroyed component as null, so that case joins null
			// and wrong-typed inputs on the Error path.
			if (characterController == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The ID identifies this component object, not its game object, and is written only
			// when the instance resolved.
			result.Value = characterController.GetInstanceID();
			
			ActivateTrigger();
		}
	}
}
