/*
 * Exposes the light reference of a GUIText through lightOut, in a class marked obsolete. In checks
 * the input, then either stores the reference and fires the default trigger or records an error
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("light", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return light (Light) property of GUIText")]
	public class GUITextlightGet : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Light), Name="light")]
		public Variable lightOut;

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
				// errorMessage is written only on this path, so after a success it still holds
				// whatever an earlier failure left there.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(test == cond)
			{
				lightOut.Value = val.light;
				ActivateTrigger();
			}
		}
	}
}
