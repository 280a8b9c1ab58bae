/*
 * Assigns the Color in backgroundColor to Unity's GUI.backgroundColor each time In is entered,
 * then calls the two base trigger methods. OnInitializeDefaultData registers the "Exit" trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("backgroundColor", "UnityEngine/GUI", ParentName="GUI Set"), VisualLogicBlockDescription("Sets backgroundColor (Color) property of GUI")]
	public class GUIbackgroundColorSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Color), Name="backgroundColor")]
		public Variable backgroundColor;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The tint applies to control backgrounds drawn after this line and stays in effect
			// until it is set again.
			GUI.backgroundColor = (Color)backgroundColor.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
