/*
 * When In fires, assigns the hotControl variable's value to GUIUtility.hotControl, then fires the
 * default and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	
	/// <summary>
	/// Sets hotControl (Int32) property of GUIUtility
	/// </summary>
	[VisualLogicBlockDescription(@"Sets hotControl (Int32) property of GUIUtility")]
	[VisualLogicBlock("hotControl","UnityEngine/GUIUtility", ParentName="GUIUtility Set")]
	public class GUIUtilityhotControlSet : LogicBlock
	{
		public Variable hotControl;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// This is an unboxing cast, so the variable must hold a boxed int. A null value throws
			// NullReferenceException before the assignment and the triggers.
			UnityEngine.GUIUtility.hotControl = (int)this.hotControl.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
