/*
 * Lets a graph call LODGroup.BroadcastMessage with a method name, one argument and a
 * SendMessageOptions value. This invokes the named method on the component's game object and its
 * children. In() first checks the instance. If it is missing, it fires Error with a message.
 * Otherwise it broadcasts, copies each input to its matching output, places the LODGroup in result
 * and fires the default trigger. The Obsolete attribute makes the compiler warn wherever the class
 * is referenced.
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
" - options (SendMessageOptions)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - parameter (System.Object)\r\n" +
" - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class LODGroupBroadcastMessageDo : LogicBlock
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
			// as turns a value of another type into null, so the guard below covers it together
			// with a null input.
			UnityEngine.LODGroup LODGroup_local = LODGroupIn.Value as UnityEngine.LODGroup;
			// With the static type LODGroup, Unity's overloaded equality applies, so a destroyed
			// component also counts as null here.
			if (LODGroup_local == null)
			{
				errorMessage.Value="LODGroup Instance is NULL";
				ActivateTrigger( "Error" );
				// Returning here keeps the broadcast and every output from running against a
				// missing instance.
				return;
			}

			// The casts are evaluated before the call. A non-string methodName throws
			// InvalidCastException. A null options value throws NullReferenceException, and a
			// different boxed type throws InvalidCastException. In each case the exception leaves
			// In() before any output or trigger.
			LODGroup_local.BroadcastMessage((string)methodNameIn.Value,parameterIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// The outputs are copied only after the broadcast returns, so a call that throws
			// leaves them unassigned by this run.
			methodNameOut.Value=methodNameIn.Value;
			parameterOut.Value=parameterIn.Value;
			optionsOut.Value=optionsIn.Value;

			// result carries the instance itself, so later blocks can chain on the same LODGroup.
			result.Value = LODGroup_local;
			ActivateTrigger();
		}
	}
}
