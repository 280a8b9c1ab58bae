/*
 * Exposes the static Network.player as an output with no entry trigger, read through the named
 * delegate when the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return player (NetworkPlayer) property of Network")]
	[VisualLogicBlock ("player", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkplayerGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so both names must change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="playerOut_onGetValue")]
		public Variable player;
        		
		public void playerOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.player;
		}
	}
}
