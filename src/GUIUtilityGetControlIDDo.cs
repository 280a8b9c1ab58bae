/*
 * Wraps the one-argument GUIUtility.GetControlID. When In fires, it reads a focus value, asks
 * Unity for a control ID and stores it in result. It then copies the focus input to focusOut so
 * later blocks can reuse it.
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
	/// 
	/// Output parameters:
	///  - focus (FocusType)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - focus (FocusType)

Output parameters:
 - focus (FocusType)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetControlID","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	public class GUIUtilityGetControlIDDo : LogicBlock
	{
		public Variable focusIn;
		public Variable focusOut;
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// focusIn must hold a boxed FocusType. If it is null, unboxing throws
			// NullReferenceException before result, focusOut or any trigger is touched.
			this.result.Value = UnityEngine.GUIUtility.GetControlID((UnityEngine.FocusType)this.focusIn.Value);
			this.focusOut.Value = this.focusIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
