/*
 * Forwards SendMessageUpwards with a method name, argument and options from a logic block. In
 * checks the LineRenderer and reports a missing one through the error message and Error trigger;
 * otherwise it sends the message, echoes all three inputs, stores the instance in result and fires
 * the unnamed trigger.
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
	/// - options (SendMessageOptions)
	///
	///Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	/// - options (SendMessageOptions)
	///</summary>
	[VisualLogicBlock("SendMessageUpwards",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.SendMessageUpwards()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class LineRendererSendMessageUpwardsDo : LogicBlock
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
		[Parameter(VariableType.IN,typeof(SendMessageOptions),Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.OUT,typeof(SendMessageOptions),Name="options")]
		public Variable optionsOut;

		/// <summary>
		/// Set to the LineRenderer instance once the message has been sent.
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
			// Unity calls the named method on each MonoBehaviour of this GameObject and then of
			// every ancestor, passing value. RequireReceiver logs an error when no receiver
			// handles it, while DontRequireReceiver stays silent. The options cast unboxes, so a
			// null there throws.
			castedVariable.SendMessageUpwards((string)methodNameIn.Value,(System.Object)valueIn.Value,(SendMessageOptions)optionsIn.Value);
			// The inputs are echoed only after the send completes, so the outputs match the
			// arguments that were delivered.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = castedVariable;
			ActivateTrigger();
		}
	}	
}
