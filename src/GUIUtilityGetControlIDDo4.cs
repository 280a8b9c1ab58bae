/*
 * Requests a control ID from GUIUtility.GetControlID using hint, focus and position together, and
 * stores it in result. It then copies each input to its matching Out variable so downstream blocks
 * can chain on the same values, and fires the triggers.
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
	///  - position (Rect)
	/// 
	/// Output parameters:
	///  - hint (Int32)
	///  - focus (FocusType)
	///  - position (Rect)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - hint (Int32)
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - hint (Int32)
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetControlID","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	public class GUIUtilityGetControlIDDo4 : LogicBlock
	{
		public Variable hintIn;
		public Variable hintOut;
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
			// The arguments are cast in the order hint, focus, position. hintIn must box an int
			// exactly, because unboxing a boxed long or float throws InvalidCastException. Any
			// null input throws NullReferenceException before the outputs are written.
			this.result.Value = UnityEngine.GUIUtility.GetControlID((int)this.hintIn.Value,(UnityEngine.FocusType)this.focusIn.Value,(UnityEngine.Rect)this.positionIn.Value);
			this.hintOut.Value = this.hintIn.Value;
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
