/*
 * Reads the animation reference from a GUIText, writes it to animationOut and fires the success
 * trigger. The class is marked obsolete, so any code that references it gets compiler warnings.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("animation", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of GUIText")]
	public class GUITextanimationGet : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name="animation")]
		public Variable animationOut;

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
			// The as cast yields null both for an empty input and for a value that is not a
			// GUIText, so both cases reach the Error branch.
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
				animationOut.Value = val.animation;
				ActivateTrigger();
			}
		}
	}
}
