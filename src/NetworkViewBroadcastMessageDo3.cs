/*
 * Calls BroadcastMessage with a method name and SendMessageOptions on the NetworkView held in
 * NetworkViewIn. It then echoes both inputs to their outputs and puts the NetworkView in result.
 * Without a NetworkView it sets errorMessage and fires Error instead. On success it fires the
 * parameterless trigger after all outputs are written.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "BroadcastMessage","UnityEngine/NetworkView",ParentName = "[Inherited] NetworkView Do" ) ]
	[ VisualLogicBlockDescription( "NetworkView.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" ) ]
	[ System.Obsolete() ]
	public class NetworkViewBroadcastMessageDo3 : LogicBlock
	{
		public Variable NetworkViewIn;
		[ Parameter( VariableType.Input,typeof(String),Name = "methodName" ) ] 
		public Variable methodNameIn;
		[ Parameter( VariableType.Input,typeof(SendMessageOptions),Name = "options" ) ] 
		public Variable optionsIn;
		[ Parameter( VariableType.Output,typeof(String),Name = "methodName" ) ] 
		public Variable methodNameOut;
		[ Parameter( VariableType.Output,typeof(SendMessageOptions),Name = "options" ) ] 
		public Variable optionsOut;
		public Variable result;
		[ Parameter( VariableType.Output,typeof(String),Name = "Error Message" ) ] 
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[ EntryTrigger() ]
		public void In()
		{
			// The as-cast gives null for an empty input or a value of another type.
			// UnityEngine.Object equality also counts a destroyed NetworkView as null, so all
			// three cases take the Error path.
			NetworkView dvoNetworkView = NetworkViewIn.Value as NetworkView;
			if( dvoNetworkView == null ) 
			{
				this.errorMessage.Value = "NetworkView Instance is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
			
			// optionsIn must hold a boxed SendMessageOptions, otherwise the unboxing cast throws
			// before the broadcast. The options choose whether a missing receiver is reported as
			// an error.
			dvoNetworkView.BroadcastMessage( (String) methodNameIn.Value,(SendMessageOptions) optionsIn.Value );
			// The echoes are written only after the broadcast returns. If the call throws, neither
			// output changes and no trigger fires.
			this.methodNameOut.Value = methodNameIn.Value;
			this.optionsOut.Value = optionsIn.Value;
			
			// result receives the same NetworkView instance that was used for the call.
			result.Value = dvoNetworkView;
			this.ActivateTrigger();
		}
	}
}
