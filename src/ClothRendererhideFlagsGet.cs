/*
 * Reads hideFlags from an incoming ClothRenderer into hideflagsOut and fires the parameterless
 * trigger. When the input is null or not a ClothRenderer, errorMessage receives a fixed text and
 * Error fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags","UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ClothRenderer")]
	[Obsolete]
	public class ClothRendererhideFlagsGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Outgoing, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Casting with as rather than a direct cast turns a wrongly typed input into null, so
			// it reaches the Error path instead of throwing.
			ClothRenderer v = ClothRendererIn.Value as ClothRenderer;
			bool isFinished = true;
			if (v == null)
			{
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (v != null == isFinished)
			{
				hideflagsOut.Value = v.hideFlags;
				ActivateTrigger();
			}
		}		
	}
}
