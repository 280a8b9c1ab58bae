/*
 * Obsolete block that reads the Camera returned by the incoming Light's inherited camera property
 * into cameraOut once the Light passes a null check.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return camera (Camera) property of Light
	///</summary>
	[VisualLogicBlock("camera", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of Light")]
	[System.Obsolete]
	public class LightcameraGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		public Obvobex.Elrivik.Runtime.Variable cameraOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	#region Automatically generated code, do not modify
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
	#endregion

		[EntryTrigger]
		public void In()
		{
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				// The message is written before the Error trigger fires, so blocks wired to that
				// trigger can already read it.
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			// The property is read only after the check, so this explicit cast of the same value
			// succeeds.
			cameraOut.Value = ((UnityEngine.Light)LightIn.Value).camera;

			ActivateTrigger();
		}
	}
}
