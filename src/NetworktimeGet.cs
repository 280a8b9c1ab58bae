/*
 * Exposes the static Network.time as an output with no entry trigger, read through the named
 * delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return time (Double) property of Network")]
	[VisualLogicBlock ("time", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworktimeGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="timeOut_onGetValue")]
		public Variable time;
        		
		public void timeOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.time;
		}
	}
}
