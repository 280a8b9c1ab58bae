/*
 * Returns, through gameobjectOut, the GameObject that owns a Rigidbody read from a graph variable.
 * A null, non-Rigidbody or destroyed input writes errorMessage and fires Error, leaving
 * gameobjectOut untouched; otherwise the owner is stored and ActivateTrigger is called with no
 * name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return gameObject (GameObject) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"gameObject", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return gameObject (GameObject) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodygameObjectGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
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
			// The comparison uses Unity's overloaded operator, so a destroyed Rigidbody counts as
			// null and takes the Error path.
			bool condition = rigidbody != null;

			if (!condition)
			{
				this.errorMessage.Value = "Rigidbody is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if (condition == conditionValue) 
			{
				this.gameobjectOut.Value = rigidbody.gameObject;
				this.ActivateTrigger();
			}
		}
	}
}
