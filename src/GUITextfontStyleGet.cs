/*
 * Copies the FontStyle of a GUIText into fontstyleOut and signals success. When no usable GUIText
 * arrives, it writes "GUIText is NULL" to errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fontStyle", "UnityEngine/GUIText", ParentName="GUIText Get")]
	[VisualLogicBlockDescription("Return fontStyle (FontStyle) property of GUIText")]
	public class GUITextfontStyleGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable fontstyleOut;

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
			// Any non-GUIText value in GUITextIn becomes null here and is reported with the same
			// NULL message.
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
				fontstyleOut.Value = val.fontStyle;
				ActivateTrigger();
			}
		}
	}
}
