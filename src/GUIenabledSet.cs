/*
 * Writes a bool to Unity's GUI.enabled each time In is entered, then calls the two base trigger
 * methods. OnInitializeDefaultData registers the "Exit" trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/GUI", ParentName="GUI Set"), VisualLogicBlockDescription("Sets enabled (Boolean) property of GUI")]
	public class GUIenabledSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(bool), Name="enabled")]
		public Variable enabled;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// With false, controls drawn after this line are shown but do not respond to input,
			// until enabled is set back to true.
			GUI.enabled = (bool)enabled.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
