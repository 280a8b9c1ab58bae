/*
 * Reads the hideFlags value of a Rigidbody from a graph variable into hideflagsOut. A missing,
 * wrong-typed or destroyed Rigidbody sets errorMessage and fires Error; otherwise the flags are
 * stored and ActivateTrigger is called with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hideFlags (HideFlags) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"hideFlags", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return hideFlags (HideFlags) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodyhideFlagsGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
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
			// Unity's != overload also treats a destroyed Rigidbody as null.
			bool condition = rigidbody != null;

			if (!condition)
			{
				this.errorMessage.Value = "Rigidbody is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if (condition == conditionValue) 
			{
				// hideFlags is an enum value, so hideflagsOut receives a boxed copy; later changes
				// to the Rigidbody's flags do not reach it.
				this.hideflagsOut.Value = rigidbody.hideFlags;
				this.ActivateTrigger();
			}
		}
	}
}
