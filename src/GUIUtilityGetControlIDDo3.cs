/*
 * Produces a control ID from a focus type and a Rect position via GUIUtility.GetControlID and
 * writes it to result. It then mirrors focusIn and positionIn into their Out variables before the
 * default and custom triggers fire.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	/// <summary>
	/// GUIUtility.GetControlID()
	/// 
	/// Input parameters:
	///  - focus (FocusType)
	///  - position (Rect)
	/// 
	/// Output parameters:
	///  - focus (FocusType)
	///  - position (Rect)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetControlID","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	public class GUIUtilityGetControlIDDo3 : LogicBlock
	{
		public Variable focusIn;
		public Variable focusOut;
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both casts unbox value types. A null or wrongly typed value in focusIn or positionIn
			// throws here, so result, the echoed outputs and the triggers are all skipped for that
			// run.
			this.result.Value = UnityEngine.GUIUtility.GetControlID((UnityEngine.FocusType)this.focusIn.Value,(UnityEngine.Rect)this.positionIn.Value);
			this.focusOut.Value = this.focusIn.Value;
			this.positionOut.Value = this.positionIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
