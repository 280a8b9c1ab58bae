/*
 * Retags the GameObject of a Rigidbody read from a graph variable, as Unity's Component.tag setter
 * does, and passes the Rigidbody on through RigidbodyOut. Invalid input sets errorMessage and
 * fires Error with nothing changed; otherwise the tag is assigned, RigidbodyOut set and
 * ActivateTrigger called with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets tag (String) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"tag", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets tag (String) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodytagSet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Input, typeof(String), Name = "tag")]
		public Variable tagIn;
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
				// Unity throws if the string is not a tag defined in the project, so RigidbodyOut
				// is then never set and neither trigger fires.
				rigidbody.tag = (System.String)this.tagIn.Value;
				this.RigidbodyOut.Value = rigidbody;
				this.ActivateTrigger();
			}
		}
	}
}
