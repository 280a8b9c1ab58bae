/*
 * Reads the integer font size of a GUIText into fontsizeOut and fires the default trigger. When
 * the input is absent or not a GUIText, it fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fontSize", "UnityEngine/GUIText", ParentName="GUIText Get")]
	[VisualLogicBlockDescription("Return fontSize (Int32) property of GUIText")]
	public class GUITextfontSizeGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable fontsizeOut;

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
				// This line is reached only after the null check above, so val is a live GUIText
				// here.
				fontsizeOut.Value = val.fontSize;
				ActivateTrigger();
			}
		}
	}
}
