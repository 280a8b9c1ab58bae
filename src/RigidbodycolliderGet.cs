/*
 * Reads the collider accessor of a Rigidbody taken from a graph variable and writes it to
 * colliderOut. In() fires Error with a message when the input is missing, not a Rigidbody or
 * destroyed; otherwise it stores the collider and calls ActivateTrigger with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return collider (Collider) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"collider", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return collider (Collider) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodycolliderGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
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

			// The false case has already returned, so condition always equals conditionValue here
			// and this branch runs for every valid Rigidbody.
			if (condition == conditionValue) 
			{
				this.colliderOut.Value = rigidbody.collider;
				this.ActivateTrigger();
			}
		}
	}
}
