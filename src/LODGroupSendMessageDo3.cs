/*
 * Lets a graph call LODGroup.SendMessage with a method name and a SendMessageOptions value but no
 * argument. A missing or destroyed instance fires Error with a message. Otherwise the block sends,
 * copies the name and options to their outputs, stores the LODGroup in result and fires the
 * default trigger. The class carries the Obsolete attribute.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls the method named methodName on every MonoBehaviour in this game object.
	/// </summary>
	[VisualLogicBlockAttribute( "SendMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do" )]
	[VisualLogicBlockDescriptionAttribute("LODGroup.SendMessage()\r\n" +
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
	public class LODGroupSendMessageDo3 : LogicBlock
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
			// A value of another type becomes null here, so it is handled like a null input.
			UnityEngine.LODGroup LODGroup_local = LODGroupIn.Value as UnityEngine.LODGroup;
			// This uses Unity's overloaded equality, so a destroyed component also goes to Error.
			if (LODGroup_local == null)
			{
				errorMessage.Value="LODGroup Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// This reaches only the component's own game object, not its children. A non-string
			// name throws InvalidCastException. A null options value throws
			// NullReferenceException, and a different boxed type throws InvalidCastException.
			// Either way In() exits before the outputs.
			LODGroup_local.SendMessage((string)methodNameIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// The outputs are written only after SendMessage returns normally.
			methodNameOut.Value=methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;

			result.Value = LODGroup_local;
			ActivateTrigger();
		}
	}
}
