/*
 * Exposes the static Network.peerType as an output with no entry trigger, read through the named
 * delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return peerType (NetworkPeerType) property of Network")]
	[VisualLogicBlock ("peerType", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkpeerTypeGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="peerTypeOut_onGetValue")]
		public Variable peerType;
        		
		public void peerTypeOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.peerType;
		}
	}
}
