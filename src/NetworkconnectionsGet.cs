/*
 * Exposes the static Network.connections array as an output with no entry trigger. Its value comes
 * from the named delegate whenever the variable's value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return connections (NetworkPlayer[]) property of Network")]
	[VisualLogicBlock ("connections", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkconnectionsGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="connectionsOut_onGetValue")]
		public Variable connections;
        		
		public void connectionsOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.connections;
		}
	}
}
