/*
 * Calls a method by name, with no argument, on the Skybox's GameObject and each of its ancestors.
 * In turns a null or non-Skybox instance into an error message and the Error trigger. On success
 * it sends the message, echoes methodName, stores the Skybox on result and fires the plain exit.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
	[Obsolete]
	public class SkyboxSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( String ), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "methodName" )]
		public Variable methodNameOut;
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
			// No value or options are passed; Unity uses RequireReceiver here, so an error is
			// logged when no script up the chain has the method.
			skybox.SendMessageUpwards( (String)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			// The same Skybox reference that came in.
			result.Value = skybox;
			ActivateTrigger();
		}
	}
}
