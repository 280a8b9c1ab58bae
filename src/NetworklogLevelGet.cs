/*
 * Exposes the static Network.logLevel as an output with no entry trigger, read through the named
 * delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return logLevel (NetworkLogLevel) property of Network")]
	[VisualLogicBlock ("logLevel", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworklogLevelGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="logLevelOut_onGetValue")]
		public Variable logLevel;
        		
		public void logLevelOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.logLevel;
		}
	}
}
