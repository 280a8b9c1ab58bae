/*
 * Exposes the static Network.connectionTesterPort as an output with no entry trigger. Its value
 * comes from the named delegate whenever the variable's value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return connectionTesterPort (Int32) property of Network")]
	[VisualLogicBlock ("connectionTesterPort", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkconnectionTesterPortGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so renaming the method means changing this
		/// string too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="connectionTesterPortOut_onGetValue")]
		public Variable connectionTesterPort;
        		
		public void connectionTesterPortOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.connectionTesterPort;
		}
	}
}
