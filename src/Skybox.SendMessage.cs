/*
 * Calls a method by name on every script attached to the Skybox's GameObject, passing one argument
 * and a receiver option. A null or non-Skybox instance is turned into an error message and the
 * Error trigger, and no message is sent. Otherwise In sends the message and copies the three
 * inputs to their outlets. It then stores the Skybox itself on result and fires the exit. result
 * has no Parameter attribute, unlike the other outlets.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.SendMessage()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class SkyboxSendMessageDo : LogicBlock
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
		[Parameter( VariableType.Inlet, typeof( UnityEngine.SendMessageOptions ), Name = "options" )]
		public Variable optionsIn;
		[Parameter( VariableType.Outlet, typeof( UnityEngine.SendMessageOptions ), Name = "options" )]
		public Variable optionsOut;
		/// <summary>
		/// Carries no Parameter attribute; In fills it with the Skybox reference that came in.
		/// </summary>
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
			// optionsIn must hold a boxed SendMessageOptions, since unboxing null throws. With
			// RequireReceiver Unity logs an error when no script has the method;
			// DontRequireReceiver keeps that silent. The target methods run before any outlet
			// below is written.
			skybox.SendMessage( (String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Hands back the same Skybox reference that was passed in.
			result.Value = skybox;
			ActivateTrigger();
		}
	}
}
