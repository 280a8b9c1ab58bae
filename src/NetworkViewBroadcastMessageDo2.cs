/*
 * Calls the no-argument BroadcastMessage on the NetworkView held in NetworkViewIn, echoes
 * methodName to its output and puts the NetworkView in result. A missing NetworkView sets
 * errorMessage and fires Error. Otherwise, the parameterless trigger fires after every output is
 * set.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "BroadcastMessage","UnityEngine/NetworkView",ParentName = "[Inherited] NetworkView Do" ) ]
	[ VisualLogicBlockDescription( "NetworkView.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" ) ]
	[ System.Obsolete() ]
	public class NetworkViewBroadcastMessageDo2 : LogicBlock
	{
		public Variable NetworkViewIn;
		[ Parameter( VariableType.Input,typeof(String),Name = "methodName" ) ] 
		public Variable methodNameIn;
		[ Parameter( VariableType.Output,typeof(String),Name = "methodName" ) ] 
		public Variable methodNameOut;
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
			// The as-cast turns an empty input or a value of another type into null.
			// UnityEngine.Object equality also treats a destroyed component as null.
			NetworkView dvoNetworkView = NetworkViewIn.Value as NetworkView;
			if( dvoNetworkView == null ) 
			{
				this.errorMessage.Value = "NetworkView Instance is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
			
			// Invokes the named method on the scripts of this game object and its children,
			// without an argument.
			dvoNetworkView.BroadcastMessage( (String) methodNameIn.Value );
			// This echo happens only after the broadcast returns. A throwing broadcast leaves
			// methodNameOut unchanged and fires no trigger.
			this.methodNameOut.Value = methodNameIn.Value;
			
			// result receives the same NetworkView instance that was used for the call.
			result.Value = dvoNetworkView;
			this.ActivateTrigger();
		}
	}
}
