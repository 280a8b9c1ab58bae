/*
 * Exposes the s_LogControlID field of GUIUtility as an output. It is read through the handler
 * named in ParameterEvents, which writes the field's current value into args.variableValue
 * whenever it is invoked.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	
	/// <summary>
	/// Return s_LogControlID (Boolean) field of GUIUtility
	/// </summary>
	[VisualLogicBlockDescription(@"Return s_LogControlID (Boolean) field of GUIUtility")]
	[VisualLogicBlock("s_LogControlID","UnityEngine/GUIUtility", ParentName="GUIUtility Get")]
	public class GUIUtilitys_LogControlIDGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="s_LogControlIDOut_onGetValue")]
		public Variable s_LogControlID;

		public void s_LogControlIDOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUIUtility.s_LogControlID;
		}
	}
}
