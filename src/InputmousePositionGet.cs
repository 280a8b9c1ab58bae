/*
 * Exposes Input.mousePosition as a Vector3 output. Each request reads the current position from
 * Input, and the block itself holds no position between requests.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mousePosition", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return mousePosition (Vector3) property of Input")]
	public class InputmousePositionGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.Vector3 ), Name = "mousePosition")]
		[ParameterEvents(OnGetValueDelegate = "mousePositionOut_onGetValue")]
		public Variable mousePosition;		

		public void mousePositionOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.mousePosition;
		}
	}
}
