/*
 * Reads the name of a Rigidbody from a graph variable into nameOut; in Unity a component's name is
 * its GameObject's name. Invalid input (null, not a Rigidbody, or destroyed) sets errorMessage and
 * fires Error; otherwise the name is stored and ActivateTrigger is called with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return name (String) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"name", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return name (String) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodynameGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name = "name")]
		public Variable nameOut;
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

			// The false case returned above, so this test always passes here.
			if (condition == conditionValue) 
			{
				this.nameOut.Value = rigidbody.name;
				this.ActivateTrigger();
			}
		}
	}
}
