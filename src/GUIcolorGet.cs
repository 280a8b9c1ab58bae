/*
 * Exposes Unity's GUI.color as a readable value. There is no entry trigger; the field names the
 * handler through ParameterEvents.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("color", "UnityEngine/GUI", ParentName="GUI Get")]
	[VisualLogicBlockDescription("Return color (Color) property of GUI")]
	public class GUIcolorGet : LogicBlock
	{
		[Parameter(VariableType.Local, typeof(Color), Name="color"), ParameterEvents(OnGetValueDelegate="colorOut_onGetValue")]
		public Variable color;
		/// <summary>
		/// GUI.color tints both the backgrounds and the text of controls.
		/// </summary>
		public void colorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.color;
		}
	}
}
