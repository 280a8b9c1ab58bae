/*
 * Exposes GUIUtility.hotControl as an output. The handler named in ParameterEvents writes the
 * current value into args.variableValue each time it is invoked, so the block caches nothing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	
	/// <summary>
	/// Return hotControl (Int32) property of GUIUtility
	/// </summary>
	[VisualLogicBlockDescription("Return hotControl (Int32) property of GUIUtility")]
	[VisualLogicBlock("hotControl","UnityEngine/GUIUtility", ParentName="GUIUtility Get")]
	public class GUIUtilityhotControlGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="hotControlOut_onGetValue")]
		public Variable hotControl;

		public void hotControlOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUIUtility.hotControl;
		}
	}
}
