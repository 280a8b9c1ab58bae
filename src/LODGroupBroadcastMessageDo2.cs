/*
 * Lets a graph call LODGroup.BroadcastMessage with only a method name, so no argument is passed
 * and the default options apply. A missing or destroyed instance fires Error. Otherwise the block
 * broadcasts, echoes the name, stores the LODGroup in result and fires the default trigger. The
 * class is marked Obsolete.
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
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n")]
	[System.Obsolete]
	public class LODGroupBroadcastMessageDo2 : LogicBlock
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
			// as yields null for a value of another type, the same as for a null input.
			UnityEngine.LODGroup LODGroup_local = LODGroupIn.Value as UnityEngine.LODGroup;
			// This comparison uses Unity's overloaded equality, so a destroyed component also
			// takes the Error path.
			if (LODGroup_local == null)
			{
				errorMessage.Value="LODGroup Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// A non-string methodName makes the cast throw InvalidCastException, which ends In()
			// before methodNameOut or any trigger is set.
			LODGroup_local.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value=methodNameIn.Value;

			result.Value = LODGroup_local;
			ActivateTrigger();
		}
	}
}
