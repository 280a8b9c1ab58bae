using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Draws a text label with an explicit GUIStyle, so the label's look comes from styleIn rather
	/// than from the current skin. After drawing, it copies position, text and style to their
	/// outputs in that order. Then it calls ActivateTrigger and ActivateCustomTriggers. The "Exit"
	/// output trigger is registered in OnInitializeDefaultData.
	/// </summary>
	[VisualLogicBlock("Label", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n")]
	public class GUILabelDo3 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(string), Name="text")]
		public Variable textIn;
		[Parameter(VariableType.Local, typeof(string), Name="text")]
		public Variable textOut;
		[Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
		public Variable styleIn;
		[Parameter(VariableType.Local, typeof(GUIStyle), Name="style")]
		public Variable styleOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// This is the three-argument GUI.Label overload. Every cast must match: position must
			// hold a Rect, text a string and style a GUIStyle, or this line throws before any
			// output is set.
			GUI.Label((Rect)positionIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
