/*
 * Graph block for the GUI.BeginGroup overload taking a Texture and a GUIStyle: In opens a group at
 * the input rect showing the image in that style, copies the three inputs to the outputs, fires
 * the triggers, and ends the group.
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
		" - style (GUIStyle)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - image (Texture)\r\n" +
		" - style (GUIStyle)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginGroupDo6 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.Texture), Name="image")] public Variable imageIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Texture), Name="image")] public Variable imageOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name="style")] public Variable styleIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name="style")] public Variable styleOut;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			GUI.BeginGroup((UnityEngine.Rect)positionIn.Value, (UnityEngine.Texture)imageIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
			// Outputs are set before the triggers fire, so blocks the triggers run can read the
			// rect, image and style used for this group.
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Kept after ActivateCustomTriggers so that the group spans all triggered drawing.
			GUI.EndGroup();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
