/*
 * Obsolete block exposing a Light's inherited guiText property as a GUIText output, with a single
 * entry trigger that either reads the property or raises Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return guiText (GUIText) property of Light
	///</summary>
	[VisualLogicBlock("guiText", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Light")]
	[System.Obsolete]
	public class LightguiTextGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIText), Name="guiText")]
		public Obvobex.Elrivik.Runtime.Variable guitextOut;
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
			// Only the Light input is validated; nothing about the property's result is checked
			// before it reaches guitextOut.
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			guitextOut.Value = ((UnityEngine.Light)LightIn.Value).guiText;

			// ActivateTrigger is called without a name on the success path, unlike the named Error
			// call above.
			ActivateTrigger();
		}
	}
}
