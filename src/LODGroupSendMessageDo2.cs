/*
 * Lets a graph call LODGroup.SendMessage with only a method name, so no argument is passed and the
 * default options apply. A missing or destroyed instance fires Error with a message. Otherwise the
 * block sends, echoes the name, stores the LODGroup in result and fires the default trigger. The
 * class is marked Obsolete.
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
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n")]
	[System.Obsolete]
	public class LODGroupSendMessageDo2 : LogicBlock
	{
		public Variable LODGroupIn;
		[ParameterAttribute(  VariableType.Result,  typeof( System.String),  Name="Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(  VariableType.LocalData,  typeof( System.String ), Name="methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(  VariableType.Result,  typeof( System.String ), Name="methodName")]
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
			// A value of another type turns into null here, the same as a null input.
			UnityEngine.LODGroup LODGroup_local = LODGroupIn.Value as UnityEngine.LODGroup;
			// Unity's overloaded equality makes a destroyed component count as null too.
			if (LODGroup_local == null)
			{
				errorMessage.Value="LODGroup Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// Unlike BroadcastMessage, this reaches only the component's own game object. A
			// non-string name throws InvalidCastException before the echo and the trigger.
			LODGroup_local.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value=methodNameIn.Value;

			result.Value = LODGroup_local;
			ActivateTrigger();
		}
	}
}
