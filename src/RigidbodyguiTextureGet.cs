/*
 * Copies the guiTexture accessor of a Rigidbody from a graph variable into guitextureOut. Invalid
 * input, meaning null, not a Rigidbody, or destroyed, sets errorMessage and fires Error; a valid
 * one stores the value and calls ActivateTrigger with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return guiTexture (GUITexture) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"guiTexture", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return guiTexture (GUITexture) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodyguiTextureGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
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
				// Only reached after the null check returned on failure, so rigidbody is a live
				// instance here; errorMessage is left as it was.
				this.guitextureOut.Value = rigidbody.guiTexture;
				this.ActivateTrigger();
			}
		}
	}
}
