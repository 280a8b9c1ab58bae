/*
 * Obsolete block that outputs the ConstantForce returned by a Light's inherited constantForce
 * property, or an error message and the Error trigger when the input holds no usable Light.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return constantForce (ConstantForce) property of Light
	///</summary>
	[VisualLogicBlock("constantForce", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Light")]
	[System.Obsolete]
	public class LightconstantForceGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name="constantForce")]
		public Obvobex.Elrivik.Runtime.Variable constantforceOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	#region Automatically generated code, do not modify
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			// The "Error" name registered here is the same string In passes to ActivateTrigger, so
			// renaming one means renaming the other.
			base.RegisterOutputTrigger("Error");
		}
	#endregion

		[EntryTrigger]
		public void In()
		{
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			// A null result from the property is not checked and still goes to the normal trigger
			// rather than Error.
			constantforceOut.Value = ((UnityEngine.Light)LightIn.Value).constantForce;

			ActivateTrigger();
		}
	}
}
