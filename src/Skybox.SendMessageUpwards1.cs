/*
 * Calls a method by name, with one argument, on the Skybox's GameObject and each of its ancestors.
 * A null or non-Skybox instance makes In write an error message and fire Error without sending.
 * Otherwise it sends the message, echoes methodName and value, stores the Skybox on result and
 * fires the plain exit.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n" )]
	[Obsolete]
	public class SkyboxSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( String ), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "methodName" )]
		public Variable methodNameOut;
		[Parameter( VariableType.Inlet, typeof( Object ), Name = "value" )]
		public Variable valueIn;
		[Parameter( VariableType.Outlet, typeof( Object ), Name = "value" )]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Skybox skybox = SkyboxIn.Value as UnityEngine.Skybox;
			if ( skybox == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			// This overload takes no options, so Unity defaults to RequireReceiver and logs an
			// error when no script up the chain has methodName.
			skybox.SendMessageUpwards( (String)methodNameIn.Value, valueIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// The incoming Skybox reference, stored unchanged on a field that has no Parameter
			// attribute.
			result.Value = skybox;
			ActivateTrigger();
		}
	}
}
