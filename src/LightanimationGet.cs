/*
 * Obsolete visual-logic block that, when its entry trigger fires, reads the inherited animation
 * property of the incoming Light into an output variable or reports an error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return animation (Animation) property of Light
	///</summary>
	[VisualLogicBlock("animation", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of Light")]
	[System.Obsolete]
	public class LightanimationGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name="animation")]
		public Obvobex.Elrivik.Runtime.Variable animationOut;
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
			// The as cast turns both a null and a non-Light value into null, and Unity's equality
			// operator also counts a destroyed Light as null, so each of these lands here.
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			animationOut.Value = ((UnityEngine.Light)LightIn.Value).animation;

			ActivateTrigger();
		}
	}
}
