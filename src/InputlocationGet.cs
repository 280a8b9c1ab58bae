/*
 * Exposes the Input.location service object as a LocationService output, passing on whatever
 * Input.location returns each time a connected block asks for it.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("location", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return location (LocationService) property of Input")]
	public class InputlocationGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.LocationService ), Name = "location")]
		[ParameterEvents(OnGetValueDelegate = "locationOut_onGetValue")]
		public Variable location;		

		public void locationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.location;
		}
	}
}
