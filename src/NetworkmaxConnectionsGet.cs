/*
 * Exposes the static Network.maxConnections as an output with no entry trigger. Its value comes
 * from the named delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return maxConnections (Int32) property of Network")]
	[VisualLogicBlock ("maxConnections", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkmaxConnectionsGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="maxConnectionsOut_onGetValue")]
		public Variable maxConnections;
        		
		public void maxConnectionsOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.maxConnections;
		}
	}
}
