/*
 * Forwards the two-argument SendMessageUpwards from a logic block. In checks the LineRenderer and
 * reports a missing one with a message and the Error trigger; otherwise it sends methodName with
 * value up the hierarchy, echoes both inputs, stores the instance in result and fires the unnamed
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.SendMessageUpwards()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - methodName (String)
	/// - value (Object)
	///
	///Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	///</summary>
	[VisualLogicBlock("SendMessageUpwards",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.SendMessageUpwards()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class LineRendererSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(string),Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OUT,typeof(string),Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.IN,typeof(System.Object),Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.OUT,typeof(System.Object),Name="value")]
		public Variable valueOut;

		/// <summary>
		/// Holds the LineRenderer instance after a successful send.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LineRenderer castedVariable = LineRendererIn.Value as LineRenderer;
			if(castedVariable == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With no options argument, Unity's default of RequireReceiver applies, so a message
			// that no MonoBehaviour on this object or its ancestors handles logs an error.
			castedVariable.SendMessageUpwards((string)methodNameIn.Value,(System.Object)valueIn.Value);
			// Outputs are written only after the send, so a throwing cast leaves them as they
			// were.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = castedVariable;
			ActivateTrigger();
		}
	}	
}
