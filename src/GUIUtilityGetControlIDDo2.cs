/*
 * Gets a control ID from GUIUtility.GetControlID using a GUIContent and a focus type, and stores
 * it in result. It then passes both inputs through to contentsOut and focusOut and fires the
 * default and custom triggers.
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
	/// 
	/// Output parameters:
	///  - contents (GUIContent)
	///  - focus (FocusType)
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - contents (GUIContent)
 - focus (FocusType)

Output parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetControlID","UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
	public class GUIUtilityGetControlIDDo2 : LogicBlock
	{
		public Variable contentsIn;
		public Variable contentsOut;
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
			// GUIContent is a class, so a null contentsIn passes the cast and reaches Unity as
			// null. focusIn is a value type, so a null there throws NullReferenceException. The
			// outputs are copied only after the call returns, so a throw leaves them untouched.
			this.result.Value = UnityEngine.GUIUtility.GetControlID((UnityEngine.GUIContent)this.contentsIn.Value,(UnityEngine.FocusType)this.focusIn.Value);
			this.contentsOut.Value = this.contentsIn.Value;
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
