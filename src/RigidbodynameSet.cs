/*
 * Renames a Rigidbody read from a graph variable and passes it on through RigidbodyOut; in Unity
 * setting a component's name renames its GameObject. Invalid input sets errorMessage and fires
 * Error with nothing changed; otherwise the new name is assigned before RigidbodyOut is set and
 * ActivateTrigger is called with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets name (String) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"name", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets name (String) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodynameSet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Input, typeof(String), Name = "name")]
		public Variable nameIn;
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
				// A reference cast: a null nameIn passes through as null, while a non-string value
				// throws InvalidCastException.
				rigidbody.name = (System.String)this.nameIn.Value;
				this.RigidbodyOut.Value = rigidbody;
				this.ActivateTrigger();
			}
		}
	}
}
