/*
 * Looks up a state object for a type and control ID through GUIUtility.QueryStateObject. That call
 * returns only what is already stored and does not create one, so result may come back null. Both
 * inputs are echoed to tOut and controlIDOut.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	/// <summary>
	/// GUIUtility.QueryStateObject()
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
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.QueryStateObject()

Input parameters:
 - t (Type)
 - controlID (Int32)

Output parameters:
 - t (Type)
 - controlID (Int32)
 - result (System.Object)
")]
	[VisualLogicBlockAttribute("QueryStateObject","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	public class GUIUtilityQueryStateObjectDo : LogicBlock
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
			// A null result is a normal outcome here and still proceeds to the default and custom
			// triggers. A null or non-int controlIDIn, however, throws during unboxing and stops
			// the run before any output is written.
			this.result.Value = UnityEngine.GUIUtility.QueryStateObject((System.Type)this.tIn.Value,(int)this.controlIDIn.Value);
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
