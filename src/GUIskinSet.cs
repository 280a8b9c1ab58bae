/*
 * Writes a GUISkin to Unity's GUI.skin when In is entered, then calls the two base trigger
 * methods; "Exit" is registered at initialization.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("skin", "UnityEngine/GUI", ParentName="GUI Set")]
	[VisualLogicBlockDescription("Sets skin (GUISkin) property of GUI")]
	public class GUIskinSet : LogicBlock
	{
		public Variable skin;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Controls drawn after this line take their default styles from the assigned skin.
			GUI.skin = (GUISkin)skin.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
