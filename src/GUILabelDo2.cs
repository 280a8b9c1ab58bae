/*
 * Draws a label from a GUIContent, which can carry text, an image and a tooltip, at the Rect in
 * positionIn. It then copies both inputs to their outputs and calls the two base trigger methods.
 * OnInitializeDefaultData registers "Exit".
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Label", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n")]
	public class GUILabelDo2 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(GUIContent), Name="content")]
		public Variable contentIn;
		[Parameter(VariableType.Local, typeof(GUIContent), Name="content")]
		public Variable contentOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Both casts must match the stored types; a mismatched value throws here, and nothing
			// is drawn or copied.
			GUI.Label((Rect)positionIn.Value, (GUIContent)contentIn.Value);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
