/*
 * Calls a method by name, with no argument but a chosen receiver option, on the Skybox's
 * GameObject and each of its ancestors. In turns a null or non-Skybox instance into an error
 * message and the Error trigger, and nothing is sent. On success it sends the message and copies
 * methodName and options to their outlets. It then stores the Skybox on result and fires the plain
 * exit.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class SkyboxSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( String ), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "methodName" )]
		public Variable methodNameOut;
		[Parameter( VariableType.Inlet, typeof( UnityEngine.SendMessageOptions ), Name = "options" )]
		public Variable optionsIn;
		[Parameter( VariableType.Outlet, typeof( UnityEngine.SendMessageOptions ), Name = "options" )]
		public Variable optionsOut;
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
			// optionsIn must hold a boxed SendMessageOptions, since unboxing null throws.
			// DontRequireReceiver stops Unity from logging an error when no script along the chain
			// has the method.
			skybox.SendMessageUpwards( (String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result has no Parameter attribute; it holds the Skybox reference that was messaged.
			result.Value = skybox;
			ActivateTrigger();
		}
	}
}
