/*
 * Exposes the static Network.incomingPassword as an output with no entry trigger. Its value comes
 * from the named delegate whenever the variable's value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return incomingPassword (String) property of Network")]
	[VisualLogicBlock ("incomingPassword", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkincomingPasswordGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="incomingPasswordOut_onGetValue")]
		public Variable incomingPassword;
        		
		public void incomingPasswordOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.incomingPassword;
		}
	}
}
