/*
 * When In fires, writes the keyboardControl variable into GUIUtility.keyboardControl, then fires
 * the default and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	
	/// <summary>
	/// Sets keyboardControl (Int32) property of GUIUtility
	/// </summary>
	[VisualLogicBlockDescription(@"Sets keyboardControl (Int32) property of GUIUtility")]
	[VisualLogicBlock("keyboardControl","UnityEngine/GUIUtility", ParentName="GUIUtility Set")]
	public class GUIUtilitykeyboardControlSet : LogicBlock
	{
		public Variable keyboardControl;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The value must be a boxed int. Null throws NullReferenceException and a boxed long
			// or float throws InvalidCastException, so in either case the assignment and the
			// triggers are skipped.
			UnityEngine.GUIUtility.keyboardControl = (int)this.keyboardControl.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
