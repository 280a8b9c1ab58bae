/*
 * Lets a graph call LODGroup.BroadcastMessage with a method name and a SendMessageOptions value
 * but no argument. A missing or destroyed instance stops at Error with a message. Otherwise the
 * block broadcasts, echoes the name and options to their outputs, puts the LODGroup in result and
 * fires the default trigger. The class carries the Obsolete attribute.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
	/// </summary>
	[VisualLogicBlockAttribute( "BroadcastMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do" )]
	[VisualLogicBlockDescriptionAttribute("LODGroup.BroadcastMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - LODGroup Instance (LODGroup)\r\n" +
" - methodName (String)\r\n" +
" - options (SendMessageOptions)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class LODGroupBroadcastMessageDo3 : LogicBlock
	{
		public Variable LODGroupIn;
		[ParameterAttribute(  VariableType.Result,  typeof( System.String),  Name="Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(  VariableType.LocalData,  typeof( System.String ), Name="methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(  VariableType.Result,  typeof( System.String ), Name="methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(  VariableType.LocalData,  typeof( UnityEngine.SendMessageOptions ), Name="options")]
		public Variable optionsIn;
		[ParameterAttribute(  VariableType.Result,  typeof( UnityEngine.SendMessageOptions ), Name="options")]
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
			// A value that is not a LODGroup becomes null here, just like a null input.
			UnityEngine.LODGroup LODGroup_local = LODGroupIn.Value as UnityEngine.LODGroup;
			// Unity's overloaded equality means a destroyed component also takes the Error branch.
			if (LODGroup_local == null)
			{
				errorMessage.Value="LODGroup Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// Both casts run before the call. A non-string name throws InvalidCastException.
			// Options that are null throw NullReferenceException when unboxed, and options of
			// another boxed type throw InvalidCastException. Either way no output or trigger
			// follows.
			LODGroup_local.BroadcastMessage((string)methodNameIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// The echoes follow the call, so they are reached only when the broadcast returns
			// normally.
			methodNameOut.Value=methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;

			result.Value = LODGroup_local;
			ActivateTrigger();
		}
	}
}
