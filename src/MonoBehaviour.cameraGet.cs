/*
 * Reads the camera property of a MonoBehaviour from the input variable and passes it on. In checks
 * the cast result, reports Error with a message on null, and otherwise writes the property and
 * fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return camera (Camera) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("camera", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return camera (Camera) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviourcameraGet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		public Variable cameraOut;
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;     

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool check = true;
			UnityEngine.MonoBehaviour monoBehaviour;
			monoBehaviour = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
			// The `as` cast gives null for both a missing Value and a Value of another type, and
			// the check below treats the two the same.
			bool isnull = monoBehaviour != null;
			if(!isnull)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else if(isnull == check)
			{
			
				cameraOut.Value = monoBehaviour.camera;

				ActivateTrigger ();
			}
		}	
	}
}
