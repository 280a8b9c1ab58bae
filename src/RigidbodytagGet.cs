/*
 * Reads the tag of a Rigidbody from a graph variable into tagOut; in Unity a component's tag is
 * its GameObject's tag. Invalid input (null, not a Rigidbody, destroyed) sets errorMessage and
 * fires Error; otherwise the tag is stored and ActivateTrigger is called with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return tag (String) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"tag", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return tag (String) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodytagGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name = "tag")]
		public Variable tagOut;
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

			// Always passes here, since the failing case has returned.
			if (condition == conditionValue) 
			{
				this.tagOut.Value = rigidbody.tag;
				this.ActivateTrigger();
			}
		}
	}
}
