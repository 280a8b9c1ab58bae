/*
 * Obsolete block that takes a Light from LightIn and outputs the NetworkView from its inherited
 * networkView property, or sets an error message and fires Error if LightIn has no Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return networkView (NetworkView) property of Light
	///</summary>
	[VisualLogicBlock("networkView", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Light")]
	[System.Obsolete]
	public class LightnetworkViewGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.NetworkView), Name="networkView")]
		public Obvobex.Elrivik.Runtime.Variable networkviewOut;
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
			// LightIn.Value is read twice, once for this test and once for the cast below; both
			// reads must see the same Light for the cast to succeed.
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			networkviewOut.Value = ((UnityEngine.Light)LightIn.Value).networkView;

			ActivateTrigger();
		}
	}
}
