/*
 * Exposes Unity's GUI.enabled flag as a readable bool. There is no entry trigger, and the handler
 * is named in the field's ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of GUI"), VisualLogicBlock("enabled", "UnityEngine/GUI", ParentName="GUI Get")]
	public class GUIenabledGet : LogicBlock
	{
		[Parameter(VariableType.Local, typeof(bool), Name="enabled"), ParameterEvents(OnGetValueDelegate="enabledOut_onGetValue")]
		public Variable enabled;
		/// <summary>
		/// The value read here is true unless earlier GUI code turned it off.
		/// </summary>
		public void enabledOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.enabled;
		}
	}
}
