/*
 * Calls GUIUtility.ExitGUI when In fires, then fires the default trigger and the custom triggers.
 * The block has no inputs or outputs; its only registered trigger is Exit.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	/// <summary>
	/// GUIUtility.ExitGUI()
	///  
	/// </summary>
	[VisualLogicBlockAttribute("ExitGUI","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.ExitGUI()

")]
	public class GUIUtilityExitGUIDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.GUIUtility.ExitGUI();
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
