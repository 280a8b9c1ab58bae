/*
 * Calls BroadcastMessage on the NetworkView held in NetworkViewIn with a method name and one
 * argument. It then echoes both inputs to the matching outputs and puts the NetworkView in result.
 * Without a NetworkView it sets errorMessage and fires Error instead. On success it fires the
 * parameterless trigger last, after every output is set.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ System.Obsolete() ]
	[ VisualLogicBlock( "BroadcastMessage","UnityEngine/NetworkView",ParentName = "[Inherited] NetworkView Do" ) ]
	[ VisualLogicBlockDescription( "NetworkView.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n" ) ]
	public class NetworkViewBroadcastMessageDo1 : LogicBlock
	{
		public Variable NetworkViewIn;
		[ Parameter( VariableType.Input,typeof(String),Name = "methodName" ) ] 
		public Variable methodNameIn;
		[ Parameter( VariableType.Input,typeof(System.Object),Name = "parameter" ) ] 
		public Variable parameterIn;
		[ Parameter( VariableType.Output,typeof(String),Name = "methodName" ) ] 
		public Variable methodNameOut;
		[ Parameter( VariableType.Output,typeof(System.Object),Name = "parameter" ) ] 
		public Variable parameterOut;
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
			// UnityEngine.Object equality also treats a destroyed NetworkView as null.
			NetworkView dvoNetworkView = NetworkViewIn.Value as NetworkView;
			if( dvoNetworkView == null ) 
			{
				this.errorMessage.Value = "NetworkView Instance is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
			
			// BroadcastMessage is Component.BroadcastMessage: it invokes the named method on the
			// scripts of this game object and its children. The argument is passed as object, so
			// any value, including null, is accepted.
			dvoNetworkView.BroadcastMessage( (String) methodNameIn.Value,(System.Object) parameterIn.Value );
			// The outputs are written only after the broadcast returns. If the call throws, they
			// keep their previous values and no trigger fires.
			this.methodNameOut.Value = methodNameIn.Value;
			this.parameterOut.Value = parameterIn.Value;
			
			// result holds the same NetworkView instance, so later blocks can keep using it.
			result.Value = dvoNetworkView;
			this.ActivateTrigger();
		}
	}
}
