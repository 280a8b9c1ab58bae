/*
 * Writes a HideFlags value onto a Rigidbody from a graph variable and passes that Rigidbody on
 * through RigidbodyOut. A missing, wrong-typed or destroyed Rigidbody sets errorMessage and fires
 * Error without changing anything; otherwise the flags are assigned, the output set and
 * ActivateTrigger called with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets hideFlags (HideFlags) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"hideFlags", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets hideFlags (HideFlags) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodyhideFlagsSet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable RigidbodyOut;
		[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

  	public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
	  }
			
		[EntryTrigger()]
		public void In()
		{
			bool conditionValue = true;

			var rigidbody = this.RigidbodyIn.Value as Rigidbody;
			bool condition = rigidbody != null;

			if (!condition)
			{
				this.errorMessage.Value = "Rigidbody is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if (condition == conditionValue) 
			{
				// The unboxing cast throws when hideFlagsIn is null, so an unset input stops the
				// block before RigidbodyOut is written.
				rigidbody.hideFlags = (UnityEngine.HideFlags)this.hideFlagsIn.Value;
				this.RigidbodyOut.Value = rigidbody;
				this.ActivateTrigger();
			}
		}
	}
}
