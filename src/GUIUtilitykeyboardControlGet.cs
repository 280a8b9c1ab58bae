/*
 * Reads GUIUtility.keyboardControl on demand. The ParameterEvents attribute names
 * keyboardControlOut_onGetValue as the getter, and that handler copies the current value into
 * args.variableValue without storing it in the block.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	
	/// <summary>
	/// Return keyboardControl (Int32) property of GUIUtility
	/// </summary>
	[VisualLogicBlockDescription("Return keyboardControl (Int32) property of GUIUtility")]
	[VisualLogicBlock("keyboardControl","UnityEngine/GUIUtility", ParentName="GUIUtility Get")]
	public class GUIUtilitykeyboardControlGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="keyboardControlOut_onGetValue")]
		public Variable keyboardControl;

		public void keyboardControlOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUIUtility.keyboardControl;
		}
	}
}
