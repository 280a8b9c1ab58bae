/*
 * Returns the instance ID of the NetworkView held in NetworkViewIn as an Int32 in result, then
 * fires the parameterless trigger. If there is no NetworkView, it sets errorMessage and fires
 * Error instead, and result is left untouched.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ System.Obsolete() ]
	[ VisualLogicBlock( "GetInstanceID","UnityEngine/NetworkView",ParentName = "[Inherited] NetworkView Do" ) ]
	[ VisualLogicBlockDescription( "NetworkView.GetInstanceID()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n" ) ]
	public class NetworkViewGetInstanceIDDo : LogicBlock
	{
		public Variable NetworkViewIn;
		[ Parameter( VariableType.Output,typeof(Int32),Name = "result" ) ] 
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
			// UnityEngine.Object equality also counts a destroyed NetworkView as null.
			NetworkView dvoNetworkView = NetworkViewIn.Value as NetworkView;
			if( dvoNetworkView == null ) 
			{
				this.errorMessage.Value = "NetworkView Instance is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
			
			
			// GetInstanceID comes from UnityEngine.Object and returns an int that identifies this
			// object instance.
			result.Value = dvoNetworkView.GetInstanceID();
			this.ActivateTrigger();
		}
	}
}
