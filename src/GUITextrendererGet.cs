/*
 * Returns the renderer reference of a GUIText through rendererOut. The class carries
 * ObsoleteAttribute, so code that references it gets a compiler warning, and failing to obtain a
 * GUIText writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("renderer", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of GUIText")]
	public class GUITextrendererGet : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name="renderer")]
		public Variable rendererOut;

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
			// Unity's overloaded comparison here also treats a destroyed GUIText as null, which
			// sends it down the Error path.
			bool test = val != null;
			if(test != cond)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(test == cond)
			{
				rendererOut.Value = val.renderer;
				ActivateTrigger();
			}
		}
	}
}
