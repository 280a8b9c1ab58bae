/*
 * Turns the NetworkPlayer constructor into a visual logic block. When In fires, it builds a player
 * from the ip and port inputs, copies both inputs to their outputs and calls ActivateTrigger. If
 * anything inside the try throws, it writes a fixed message to errorMessage and fires Error
 * instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("NetworkPlayer Constructor\r\n\r\n" + 
		"Input parameters:\r\n" +
		" - ip (String)\r\n" +
		" - port (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - ip (String)\r\n" +
		" - port (Int32)\r\n" +
		" - result (Instance of NetworkPlayer)\r\n" +
		" - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/NetworkPlayer", ParentName="NetworkPlayer Create")]
	public class NetworkPlayerConstructor : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name="ip")]
		public Variable ipIn;
		[Parameter(VariableType.Out, typeof(string), Name="ip")]
		public Variable ipOut;
		public Variable portIn;
		public Variable portOut;
		public Variable result;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
				
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The port cast needs a boxed int, so a null or boxed long port throws here, while a
			// null ip passes the cast. The outputs are copied only after construction succeeds.
			// Because ActivateTrigger sits inside the try, an exception raised while it runs is
			// also caught and sent to Error.
			try{
				result.Value = new NetworkPlayer(
					(string) ipIn.Value,
					(int) portIn.Value
				);
				ipOut.Value = ipIn.Value;
				portOut.Value = portIn.Value;
				ActivateTrigger();
			}
			catch{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
				
		}
	}
}
