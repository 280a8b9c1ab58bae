/*
 * Obsolete block that writes the Renderer returned by the incoming Light's inherited renderer
 * property to rendererOut, taking the Error branch instead when the input is not a Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return renderer (Renderer) property of Light
	///</summary>
	[VisualLogicBlock("renderer", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Light")]
	[System.Obsolete]
	public class LightrendererGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name="renderer")]
		public Obvobex.Elrivik.Runtime.Variable rendererOut;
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
				// The error text is fixed and does not distinguish a null input, a destroyed Light
				// or a value of another type.
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			rendererOut.Value = ((UnityEngine.Light)LightIn.Value).renderer;

			// Reached only after rendererOut has been assigned.
			ActivateTrigger();
		}
	}
}
