/*
 * Calls Render on a ClothRenderer with a material index taken from materialIn, then copies the
 * index to materialOut and hands the instance on through result. With no usable instance,
 * errorMessage is set and the Error trigger fires in place of the call.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Render", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
@"ClothRenderer.Render()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
	public class ClothRendererRenderDo : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Incoming, typeof(int),Name="material")]
		public Variable materialIn;
		[Parameter(VariableType.Outgoing, typeof(int),Name="material")]
		public Variable materialOut;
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
			// Unboxing to int throws if materialIn holds null or a boxed value of another numeric
			// type.
			instance.Render((int)materialIn.Value);	
			materialOut.Value = materialIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
