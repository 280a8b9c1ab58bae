/*
 * Reads the float lineSpacing of a GUIText into linespacingOut and then fires the success trigger.
 * A missing GUIText writes an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("lineSpacing", "UnityEngine/GUIText", ParentName="GUIText Get")]
	[VisualLogicBlockDescription("Return lineSpacing (Single) property of GUIText")]
	public class GUITextlineSpacingGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable linespacingOut;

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
				// The float is assigned directly, with no rounding or conversion between the read
				// and the output.
				linespacingOut.Value = val.lineSpacing;
				ActivateTrigger();
			}
		}
	}
}
