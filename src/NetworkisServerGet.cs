/*
 * Exposes the static Network.isServer as an output with no entry trigger, read through the named
 * delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return isServer (Boolean) property of Network")]
	[VisualLogicBlock ("isServer", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkisServerGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="isServerOut_onGetValue")]
		public Variable isServer;
        		
		public void isServerOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.isServer;
		}
	}
}
