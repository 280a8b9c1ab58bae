/*
 * Writes a string to Unity's GUI.tooltip when In is entered, then calls the two base trigger
 * methods; "Exit" is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets tooltip (String) property of GUI"), VisualLogicBlock("tooltip", "UnityEngine/GUI", ParentName="GUI Set")]
	public class GUItooltipSet : LogicBlock
	{
		public Variable tooltip;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// A null tooltip passes the string cast. Any other type that is not a string throws
			// here.
			GUI.tooltip = (string)tooltip.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
