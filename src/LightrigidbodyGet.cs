/*
 * Obsolete block that reads the Rigidbody reached through a Light's inherited rigidbody property
 * into rigidbodyOut, one read per firing of the In entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return rigidbody (Rigidbody) property of Light
	///</summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Light")]
	[System.Obsolete]
	public class LightrigidbodyGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
		public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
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
			// A value of some other type, such as a Camera, fails the as cast just as null does
			// and is reported with the same message.
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			rigidbodyOut.Value = ((UnityEngine.Light)LightIn.Value).rigidbody;

			// Continues the flow only after rigidbodyOut has been updated.
			ActivateTrigger();
		}
	}
}
