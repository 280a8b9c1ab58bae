/*
 * When In fires, stores the s_LogControlID variable's value into the GUIUtility field of that
 * name, then fires the default and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	
	/// <summary>
	/// Sets s_LogControlID (Boolean) field of GUIUtility
	/// </summary>
	[VisualLogicBlockDescription(@"Sets s_LogControlID (Boolean) field of GUIUtility")]
	[VisualLogicBlock("s_LogControlID","UnityEngine/GUIUtility", ParentName="GUIUtility Set")]
	public class GUIUtilitys_LogControlIDSet : LogicBlock
	{
		public Variable s_LogControlID;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The variable must hold a boxed bool. Null or any other boxed type throws here, so
			// the field keeps its old value and no trigger fires.
			UnityEngine.GUIUtility.s_LogControlID = (bool)this.s_LogControlID.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
