/*
 * Writes a bool to Unity's GUI.changed when In is entered, then calls the two base trigger
 * methods; "Exit" is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets changed (Boolean) property of GUI"), VisualLogicBlock("changed", "UnityEngine/GUI", ParentName="GUI Set")]
	public class GUIchangedSet : LogicBlock
	{
		public Variable changed;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Writing false lets later code detect edits made after this point, because Unity sets
			// the flag true when a control changes its input.
			GUI.changed = (bool)changed.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
