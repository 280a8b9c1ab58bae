/*
 * Replaces the static GUIContent.none with the block's input when In() fires, then calls
 * ActivateTrigger and ActivateCustomTriggers in that order.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// none
	/// </summary>
	[VisualLogicBlockAttribute( "none", "UnityEngine/GUIContent", ParentName = "GUIContent Set" )]
	[VisualLogicBlockDescriptionAttribute("Sets none (GUIContent) field of GUIContent")]
	public class GUIContentnoneSet : LogicBlock
	{
		public Variable none;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger]
		public void In()
		{
			// The cast lets null through and throws InvalidCastException for any non-GUIContent
			// value. The new value is what every later reader of GUIContent.none gets.
			UnityEngine.GUIContent.none = (UnityEngine.GUIContent)none.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returns true for every instance of this block.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
