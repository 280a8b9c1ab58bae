/*
 * Exposes Unity's GUI.tooltip string through the handler named in ParameterEvents. The class
 * carries the Obsolete attribute, so the compiler warns where code references it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlock("tooltip", "UnityEngine/GUI", ParentName="GUI Get"), VisualLogicBlockDescription("Return tooltip (String) property of GUI")]
	public class GUItooltipGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="tooltipOut_onGetValue")]
		public Variable tooltip;
		/// <summary>
		/// Holds the tooltip of the control under the mouse or with keyboard focus.
		/// </summary>
		public void tooltipOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.tooltip;
		}
	}
}
