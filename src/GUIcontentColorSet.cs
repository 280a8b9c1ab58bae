/*
 * Writes a Color to Unity's GUI.contentColor when In is entered, then calls the two base trigger
 * methods; "Exit" is registered at initialization.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets contentColor (Color) property of GUI"), VisualLogicBlock("contentColor", "UnityEngine/GUI", ParentName="GUI Set")]
	public class GUIcontentColorSet : LogicBlock
	{
		public Variable contentColor;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The cast fails unless contentColor holds a Color; controls drawn afterwards take
			// this text tint.
			GUI.contentColor = (Color)contentColor.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
