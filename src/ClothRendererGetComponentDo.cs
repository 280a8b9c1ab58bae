/*
 * Wraps GetComponent on a ClothRenderer as a visual logic block. In reads the instance and a Type
 * from incoming variables, stores the found component in result and copies the Type to typeOut. A
 * missing instance instead sets errorMessage and fires Error; OnInitializeDefaultData must
 * register both Exit and Error before In fires them.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
@"ClothRenderer.GetComponent()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class ClothRendererGetComponentDo : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Incoming, typeof(Type),Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Outgoing, typeof(Type),Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Outgoing, typeof(Component),Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = ClothRendererIn.Value as ClothRenderer;
			if(instance == null)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// A non-Type value in typeIn makes this cast throw, and the output variables are
			// written only after the call returns.
			result.Value = instance.GetComponent((Type)typeIn.Value);	
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
