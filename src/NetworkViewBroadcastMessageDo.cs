/*
 * Wraps NetworkView.BroadcastMessage as a visual logic block that has Exit and Error triggers.
 * When In runs, it reads the NetworkView from NetworkViewIn. If that value is not a usable
 * NetworkView, it stores a message and fires Error. Otherwise it broadcasts the named method, with
 * the given argument and options, to the NetworkView's game object and its children. It then
 * copies the method name, argument and options to their output variables, stores the instance in
 * result and fires the no-name trigger, so downstream blocks see these outputs only after a
 * successful call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls BroadcastMessage on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="parameter">parameter</param>
	/// <param name="options">options</param>
	/// <param name="methodName">methodName</param>
	/// <param name="parameter">parameter</param>
	/// <param name="options">options</param>
	[VisualLogicBlock( "BroadcastMessage" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.BroadcastMessage()

Input parameters:
 - NetworkView Instance (NetworkView)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class NetworkViewBroadcastMessageDo : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "methodName" )]
		public Variable methodNameOut;
		[Parameter( VariableType.Input, typeof(object), Name = "parameter" )]
		public Variable parameterIn;
		[Parameter( VariableType.LocalInput, typeof(object), Name = "parameter" )]
		public Variable parameterOut;
		[Parameter( VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
		public Variable optionsIn;
		[Parameter( VariableType.LocalInput, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both for an empty input and for a value of another type, such
			// as a Transform, so both cases take the Error path below.
			UnityEngine.NetworkView component = NetworkViewIn.Value as UnityEngine.NetworkView;
			if( component == null )
			{
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			component.BroadcastMessage( (string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}
}
