/*
 * Reads the transform of a GUIText into transformOut and signals success. It is marked obsolete
 * and follows the same null-check-then-branch layout as the other GUIText getters.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("transform", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of GUIText")]
	public class GUITexttransformGet : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name="transform")]
		public Variable transformOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			bool cond = true;
			// as gives null for a missing or wrongly typed input, and the != below uses Unity's
			// overloaded check, so destroyed components also fail.
			var val = GUITextIn.Value as UnityEngine.GUIText;
			bool test = val != null;
			if(test != cond)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(test == cond)
			{
				transformOut.Value = val.transform;
				ActivateTrigger();
			}
		}
	}
}
