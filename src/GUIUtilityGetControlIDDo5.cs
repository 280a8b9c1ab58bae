/*
 * Obtains a control ID from GUIUtility.GetControlID using a GUIContent, a focus type and a Rect,
 * and puts it in result. It then copies the three inputs to contentsOut, focusOut and positionOut
 * before firing the default and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	/// <summary>
	/// GUIUtility.GetControlID()
	/// 
	/// Input parameters:
	///  - contents (GUIContent)
	///  - focus (FocusType)
	///  - position (Rect)
	/// 
	/// Output parameters:
	///  - contents (GUIContent)
	///  - focus (FocusType)
	///  - position (Rect)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetControlID","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	public class GUIUtilityGetControlIDDo5 : LogicBlock
	{
		public Variable contentsIn;
		public Variable contentsOut;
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
			// contentsIn may be null, since GUIContent is a reference type and the cast lets null
			// through. focusIn and positionIn are unboxed to value types, so a null in either
			// throws NullReferenceException and no output or trigger follows.
			this.result.Value = UnityEngine.GUIUtility.GetControlID((UnityEngine.GUIContent)this.contentsIn.Value,(UnityEngine.FocusType)this.focusIn.Value,(UnityEngine.Rect)this.positionIn.Value);
			this.contentsOut.Value = this.contentsIn.Value;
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
