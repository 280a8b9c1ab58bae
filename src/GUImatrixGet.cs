/*
 * Exposes Unity's GUI.matrix as a readable Matrix4x4 through the handler named in ParameterEvents;
 * there is no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return matrix (Matrix4x4) property of GUI"), VisualLogicBlock("matrix", "UnityEngine/GUI", ParentName="GUI Get")]
	public class GUImatrixGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="matrixOut_onGetValue")]
		public Variable matrix;
		/// <summary>
		/// The matrix transforms all GUI drawing, such as scaling or rotating controls.
		/// </summary>
		public void matrixOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.matrix;
		}
	}
}
