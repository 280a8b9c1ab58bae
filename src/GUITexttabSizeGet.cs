/*
 * Copies the float tabSize of a GUIText into tabsizeOut and fires the success trigger. An absent
 * GUIText instead leaves tabsizeOut untouched and fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tabSize", "UnityEngine/GUIText", ParentName="GUIText Get")]
	[VisualLogicBlockDescription("Return tabSize (Single) property of GUIText")]
	public class GUITexttabSizeGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable tabsizeOut;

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
				// Error is the only trigger fired on this path, and tabsizeOut keeps its previous
				// value.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(test == cond)
			{
				tabsizeOut.Value = val.tabSize;
				ActivateTrigger();
			}
		}
	}
}
