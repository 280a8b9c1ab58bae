/*
 * Assigns tagIn as the tag of an incoming ClothRenderer, then passes the renderer on through
 * ClothRendererOut and fires the parameterless trigger. A missing renderer sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag","UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of ClothRenderer")]
	[Obsolete]
	public class ClothRenderertagSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Incoming, typeof(string), Name="tag")]
		public Variable tagIn;
		public Variable ClothRendererOut;
		[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			ClothRenderer v = ClothRendererIn.Value as ClothRenderer;
			bool isFinished = true;
			if (v == null)
			{
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (v != null == isFinished)
			{
				// A non-string tagIn makes this cast throw before ClothRendererOut is written, so
				// the output is set only after the assignment succeeds.
				v.tag = (string)tagIn.Value;
				ClothRendererOut.Value = v;
				ActivateTrigger();
			}
		}		
	}
}
