/*
 * Lets a graph call LODGroup.BroadcastMessage with a method name and one argument, leaving the
 * options at Unity's default. A missing or destroyed instance fires Error with a message.
 * Otherwise the block broadcasts, echoes both inputs to their outputs, stores the LODGroup in
 * result and fires the default trigger. The class carries the Obsolete attribute.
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
" - parameter (Object)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - parameter (System.Object)\r\n")]
	[System.Obsolete]
	public class LODGroupBroadcastMessageDo1 : LogicBlock
	{
		public Variable LODGroupIn;
		[ParameterAttribute(  VariableType.Result,  typeof( System.String),  Name="Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(  VariableType.LocalData,  typeof( System.String ), Name="methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(  VariableType.Result,  typeof( System.String ), Name="methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(  VariableType.LocalData,  typeof( System.Object ), Name="parameter")]
		public Variable parameterIn;
		[ParameterAttribute(  VariableType.Result,  typeof( System.Object ), Name="parameter")]
		public Variable parameterOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// A null input and a value that is not a LODGroup both become null here.
			UnityEngine.LODGroup LODGroup_local = LODGroupIn.Value as UnityEngine.LODGroup;
			// Unity's overloaded equality makes a destroyed component compare equal to null as
			// well.
			if (LODGroup_local == null)
			{
				errorMessage.Value="LODGroup Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// The string cast throws InvalidCastException for a non-string methodName, so In()
			// exits before the echoes and the trigger. The parameter is passed through as an
			// object without any cast.
			LODGroup_local.BroadcastMessage((string)methodNameIn.Value,parameterIn.Value);
			// The echoes run only after the broadcast returns.
			methodNameOut.Value=methodNameIn.Value;
			parameterOut.Value=parameterIn.Value;

			result.Value = LODGroup_local;
			ActivateTrigger();
		}
	}
}
