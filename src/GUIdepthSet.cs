/*
 * Writes an int to Unity's GUI.depth when In is entered, then calls the two base trigger methods;
 * "Exit" is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets depth (Int32) property of GUI"), VisualLogicBlock("depth", "UnityEngine/GUI", ParentName="GUI Set")]
	public class GUIdepthSet : LogicBlock
	{
		public Variable depth;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Example: a script at depth 0 draws over one at depth 1. The cast needs an int
			// exactly.
			GUI.depth = (int)depth.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
