/*
 * Draws a text label with Unity's GUI.Label at the Rect in positionIn, then copies both inputs to
 * the output variables and calls the two base trigger methods. OnInitializeDefaultData registers
 * the "Exit" output trigger, and In does all the work each time the block is entered.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Label", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n")]
	public class GUILabelDo : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(string), Name="text")]
		public Variable textIn;
		[Parameter(VariableType.Local, typeof(string), Name="text")]
		public Variable textOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The Rect cast fails unless positionIn holds a Rect, and Unity's GUI calls only work
			// during OnGUI.
			GUI.Label((Rect)positionIn.Value, (string)textIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
