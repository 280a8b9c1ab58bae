/*
 * Obsolete block that outputs the Transform of an incoming Light through its inherited transform
 * property, returning early through the Error trigger when there is no Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return transform (Transform) property of Light
	///</summary>
	[VisualLogicBlock("transform", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of Light")]
	[System.Obsolete]
	public class LighttransformGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name="transform")]
		public Obvobex.Elrivik.Runtime.Variable transformOut;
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
				// The message is written first so it is available to whatever runs from the Error
				// trigger.
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			// Every GameObject has a Transform, so once the Light check passes this read yields a
			// non-null Transform.
			transformOut.Value = ((UnityEngine.Light)LightIn.Value).transform;

			ActivateTrigger();
		}
	}
}
