/*
 * Reports whether a GUIText component is enabled by placing the Boolean in enabledOut and then
 * firing the success trigger. A missing component goes to Error with a message instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("enabled", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of GUIText")]
	public class GUITextenabledGet : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(bool), Name="enabled")]
		public Variable enabledOut;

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
			// cond is fixed at true, so the first branch runs exactly when the GUIText lookup
			// fails and the second runs when it succeeds.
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
				enabledOut.Value = val.enabled;
				ActivateTrigger();
			}
		}
	}
}
