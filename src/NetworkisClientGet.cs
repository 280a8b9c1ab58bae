/*
 * Exposes the static Network.isClient as an output with no entry trigger, read through the named
 * delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return isClient (Boolean) property of Network")]
	[VisualLogicBlock ("isClient", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkisClientGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="isClientOut_onGetValue")]
		public Variable isClient;
        		
		public void isClientOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.isClient;
		}
	}
}
