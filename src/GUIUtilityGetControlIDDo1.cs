/*
 * When In fires, asks GUIUtility.GetControlID for a control ID from an integer hint and a focus
 * type, and writes the ID to result. It then copies both inputs to hintOut and focusOut before
 * firing the default and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	/// <summary>
	/// GUIUtility.GetControlID()
	/// 
	/// Input parameters:
	///  - hint (Int32)
	///  - focus (FocusType)
	/// 
	/// Output parameters:
	///  - hint (Int32)
	///  - focus (FocusType)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - hint (Int32)
 - focus (FocusType)

Output parameters:
 - hint (Int32)
 - focus (FocusType)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetControlID","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	public class GUIUtilityGetControlIDDo1 : LogicBlock
	{
		public Variable hintIn;
		public Variable hintOut;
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
			// The (int) is an unboxing cast, so hintIn must hold exactly a boxed int. A boxed long
			// or float throws InvalidCastException, and null throws NullReferenceException. Either
			// way the outputs stay unchanged and no trigger fires.
			this.result.Value = UnityEngine.GUIUtility.GetControlID((int)this.hintIn.Value,(UnityEngine.FocusType)this.focusIn.Value);
			this.hintOut.Value = this.hintIn.Value;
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
