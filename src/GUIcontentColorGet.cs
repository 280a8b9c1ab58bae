/*
 * Exposes Unity's GUI.contentColor as a readable value through the handler named in
 * ParameterEvents; the block has no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return contentColor (Color) property of GUI")]
	[VisualLogicBlock("contentColor", "UnityEngine/GUI", ParentName="GUI Get")]
	public class GUIcontentColorGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="contentColorOut_onGetValue")]
		public Variable contentColor;
		/// <summary>
		/// contentColor tints only the text and content of controls, not their backgrounds.
		/// </summary>
		public void contentColorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.contentColor;
		}
	}
}
