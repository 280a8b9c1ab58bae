/*
 * Exposes the static Network.isMessageQueueRunning as an output with no entry trigger. Its value
 * comes from the named delegate whenever the variable's value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return isMessageQueueRunning (Boolean) property of Network")]
	[VisualLogicBlock ("isMessageQueueRunning", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkisMessageQueueRunningGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so renaming the method means changing this
		/// string too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="isMessageQueueRunningOut_onGetValue")]
		public Variable isMessageQueueRunning;
        		
		public void isMessageQueueRunningOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.isMessageQueueRunning;
		}
	}
}
