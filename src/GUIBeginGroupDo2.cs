/*
 * Graph block for the GUI.BeginGroup overload that shows a Texture: In opens the group at the
 * input rect, echoes the rect and image to the outputs, fires the triggers, then calls
 * GUI.EndGroup, so triggered drawing is clipped to that rect.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"GUI.BeginGroup()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - image (Texture)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - image (Texture)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginGroupDo2 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.Texture), Name="image")] public Variable imageIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Texture), Name="image")] public Variable imageOut;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			// For these casts to succeed, positionIn must hold a Rect and imageIn must hold a
			// Texture.
			GUI.BeginGroup((UnityEngine.Rect)positionIn.Value, (UnityEngine.Texture)imageIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndGroup();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
