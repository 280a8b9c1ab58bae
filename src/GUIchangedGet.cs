/*
 * Exposes Unity's GUI.changed flag as a readable value through the handler named in
 * ParameterEvents; there is no entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("changed", "UnityEngine/GUI", ParentName="GUI Get"), VisualLogicBlockDescription("Return changed (Boolean) property of GUI")]
	public class GUIchangedGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="changedOut_onGetValue")]
		public Variable changed;
		/// <summary>
		/// Unity sets the flag true when a control changes its input data.
		/// </summary>
		public void changedOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.changed;
		}
	}
}
