/*
 * Calls a method by name on every script of the Skybox's GameObject and then on each of its
 * ancestors, passing one argument and a receiver option. In turns a null or non-Skybox instance
 * into an error message and the Error trigger, and then sends nothing. On success it sends the
 * message and echoes the three inputs. It then stores the Skybox on result and fires the plain
 * exit after every outlet is set.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	[Obsolete]
	public class SkyboxSendMessageUpwardsDo : LogicBlock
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
			// Unlike SendMessage, the call walks up the parent chain to the scene root. optionsIn
			// must hold a boxed SendMessageOptions, because unboxing null throws. With
			// RequireReceiver, Unity logs an error when no object along the way has the method.
			skybox.SendMessageUpwards( (String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result has no Parameter attribute; it receives the same Skybox reference that came
			// in.
			result.Value = skybox;
			ActivateTrigger();
		}
	}
}
