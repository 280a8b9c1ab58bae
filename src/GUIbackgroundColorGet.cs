/*
 * Exposes Unity's GUI.backgroundColor as a readable value. The block has no entry trigger, and the
 * field's ParameterEvents attribute names the handler method below.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("backgroundColor", "UnityEngine/GUI", ParentName="GUI Get")]
	[VisualLogicBlockDescription("Return backgroundColor (Color) property of GUI")]
	public class GUIbackgroundColorGet : LogicBlock
	{
		[Parameter(VariableType.Local, typeof(Color), Name="backgroundColor"), ParameterEvents(OnGetValueDelegate="backgroundColorOut_onGetValue")]
		public Variable backgroundColor;
		/// <summary>
		/// Fills args with the current background tint; Color is a struct, so the value passed on
		/// is a copy.
		/// </summary>
		public void backgroundColorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.backgroundColor;
		}
	}
}
