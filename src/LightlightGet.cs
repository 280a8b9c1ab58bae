/*
 * Obsolete block that reads the inherited light property of an incoming Light and writes the
 * returned Light to lightOut, guarded by a null check on the input.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return light (Light) property of Light
	///</summary>
	[VisualLogicBlock("light", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return light (Light) property of Light")]
	[System.Obsolete]
	public class LightlightGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light), Name="light")]
		public Obvobex.Elrivik.Runtime.Variable lightOut;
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
			// A destroyed Light compares equal to null through Unity's operator, so it is rejected
			// here rather than failing when the property is read.
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			lightOut.Value = ((UnityEngine.Light)LightIn.Value).light;

			ActivateTrigger();
		}
	}
}
