/*
 * Exposes the static Network.natFacilitatorPort as an output with no entry trigger. Its value
 * comes from the named delegate whenever the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return natFacilitatorPort (Int32) property of Network")]
	[VisualLogicBlock ("natFacilitatorPort", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworknatFacilitatorPortGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="natFacilitatorPortOut_onGetValue")]
		public Variable natFacilitatorPort;
        		
		public void natFacilitatorPortOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.natFacilitatorPort;
		}
	}
}
