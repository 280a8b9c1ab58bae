/*
 * Writes hideFlagsIn onto an incoming ClothRenderer and passes the same renderer on through
 * ClothRendererOut, so later blocks can keep working with it. A null or non-ClothRenderer input
 * sets errorMessage and fires Error without touching any object.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags","UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ClothRenderer")]
	[Obsolete]
	public class ClothRendererhideFlagsSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Incoming, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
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
				// Unboxing throws if hideFlagsIn is null, and since the assignment comes first, a
				// throw here leaves ClothRendererOut unset.
				v.hideFlags = (HideFlags)hideFlagsIn.Value;
				ClothRendererOut.Value = v;
				ActivateTrigger();
			}
		}		
	}
}
