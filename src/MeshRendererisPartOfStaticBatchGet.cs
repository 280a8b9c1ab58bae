/*
 * Reports through ispartofstaticbatchOut whether the MeshRenderer on MeshRendererIn is part of a
 * static batch, then fires the unnamed trigger. With no renderer it writes errorMessage and fires
 * Error instead, leaving the output as it was.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of MeshRenderer")]
	public class MeshRendererisPartOfStaticBatchGet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueOut, typeof(bool), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
			bool flag2 = null != meshRenderer;
			if (!flag2)
			{
				this.errorMessage.Value = "MeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (flag2 == flag)
			{
				// When this branch is reached, the else-if test always holds, since flag is fixed
				// to true and flag2 is true here.
				this.ispartofstaticbatchOut.Value = meshRenderer.isPartOfStaticBatch;
				base.ActivateTrigger();
			}
		}
	}
}
