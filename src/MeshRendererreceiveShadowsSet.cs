/*
 * Sets receiveShadows on the MeshRenderer on MeshRendererIn from receiveShadowsIn, then outputs
 * the renderer on MeshRendererOut and fires the unnamed trigger. A missing renderer is reported
 * through errorMessage and Error, and in that case neither the renderer nor MeshRendererOut is
 * touched.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("receiveShadows", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of MeshRenderer")]
	public class MeshRendererreceiveShadowsSet : LogicBlock
	{
		public Variable MeshRendererIn;

		[Parameter(VariableType.ValueIn, typeof(bool), Name = "receiveShadows")]
		public Variable receiveShadowsIn;

		public Variable MeshRendererOut;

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
				// A null or non-bool receiveShadowsIn makes this unboxing throw before
				// MeshRendererOut is written or any trigger fires.
				meshRenderer.receiveShadows = (bool)this.receiveShadowsIn.Value;
				this.MeshRendererOut.Value = meshRenderer;
				base.ActivateTrigger();
			}
		}
	}
}
