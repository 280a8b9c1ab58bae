/*
 * Fetches the state object of a given type for a control ID from GUIUtility.GetStateObject, which
 * creates one when none is stored yet. It writes that object to result and echoes the type and ID
 * inputs to tOut and controlIDOut.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	/// <summary>
	/// GUIUtility.GetStateObject()
	/// 
	/// Input parameters:
	///  - t (Type)
	///  - controlID (Int32)
	/// 
	/// Output parameters:
	///  - t (Type)
	///  - controlID (Int32)
	///  - result (System.Object)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetStateObject()

Input parameters:
 - t (Type)
 - controlID (Int32)

Output parameters:
 - t (Type)
 - controlID (Int32)
 - result (System.Object)
")]
	[VisualLogicBlockAttribute("GetStateObject","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	public class GUIUtilityGetStateObjectDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(System.Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name="t")]
		public Variable tOut;
		public Variable controlIDIn;
		public Variable controlIDOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// tIn goes through a reference cast, so null reaches Unity unchanged. controlIDIn is
			// unboxed to int and throws on null or on a non-int box; in that case result and the
			// echoes keep their previous values.
			this.result.Value = UnityEngine.GUIUtility.GetStateObject((System.Type)this.tIn.Value,(int)this.controlIDIn.Value);
			this.tOut.Value = this.tIn.Value;
			this.controlIDOut.Value = this.controlIDIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
