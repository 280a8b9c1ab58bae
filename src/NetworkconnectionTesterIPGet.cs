/*
 * Exposes the static Network.connectionTesterIP as an output with no entry trigger. Its value
 * comes from the named delegate whenever the variable's value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return connectionTesterIP (String) property of Network")]
	[VisualLogicBlock ("connectionTesterIP", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkconnectionTesterIPGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so renaming the method means changing this
		/// string too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="connectionTesterIPOut_onGetValue")]
		public Variable connectionTesterIP;
        		
		public void connectionTesterIPOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.connectionTesterIP;
		}
	}
}
