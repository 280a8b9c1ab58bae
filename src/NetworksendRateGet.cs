/*
 * Exposes the static Network.sendRate as an output with no entry trigger, read through the named
 * delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return sendRate (Single) property of Network")]
	[VisualLogicBlock ("sendRate", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworksendRateGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="sendRateOut_onGetValue")]
		public Variable sendRate;
        		
		public void sendRateOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.sendRate;
		}
	}
}
