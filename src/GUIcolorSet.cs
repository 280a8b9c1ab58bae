/*
 * Assigns a Color to Unity's GUI.color on each entry to In, then calls the two base trigger
 * methods. OnInitializeDefaultData registers "Exit".
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("color", "UnityEngine/GUI", ParentName="GUI Set"), VisualLogicBlockDescription("Sets color (Color) property of GUI")]
	public class GUIcolorSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Color), Name="color")]
		public Variable color;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The tint affects backgrounds and text of controls drawn after this line, until
			// GUI.color is set again.
			GUI.color = (Color)color.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
