/*
 * Reads the networkView accessor of a Rigidbody from a graph variable into networkviewOut. A null,
 * wrong-typed or destroyed Rigidbody sets errorMessage and fires Error, leaving networkviewOut
 * unchanged; a live one has its value stored before ActivateTrigger is called with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return networkView (NetworkView) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"networkView", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return networkView (NetworkView) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodynetworkViewGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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
			// Unity's overloaded != makes a destroyed Rigidbody compare equal to null here.
			bool condition = rigidbody != null;

			if (!condition)
			{
				this.errorMessage.Value = "Rigidbody is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Always true here, as the false case has returned.
			if (condition == conditionValue) 
			{
				this.networkviewOut.Value = rigidbody.networkView;
				this.ActivateTrigger();
			}
		}
	}
}
