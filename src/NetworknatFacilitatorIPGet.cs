/*
 * Exposes the static Network.natFacilitatorIP as an output with no entry trigger. Its value comes
 * from the named delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return natFacilitatorIP (String) property of Network")]
	[VisualLogicBlock ("natFacilitatorIP", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworknatFacilitatorIPGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="natFacilitatorIPOut_onGetValue")]
		public Variable natFacilitatorIP;
        		
		public void natFacilitatorIPOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.natFacilitatorIP;
		}
	}
}
