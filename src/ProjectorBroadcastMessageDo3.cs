/*
 * Calls BroadcastMessage on a Projector with a method name and SendMessageOptions but no
 * parameter, all read from input variables. In first checks the projector; if it is missing it
 * writes an error text, fires Error and stops. Otherwise it makes the call, echoes both inputs to
 * their outputs and stores the projector in result, then fires the argument-less trigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Projector", ParentName ="[Inherited] Projector Do")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Projector.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")] 
	[Obsolete]
	public class ProjectorBroadcastMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ProjectorIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")] 
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="methodName")] 
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="methodName")] 
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(SendMessageOptions), Name="options")] 
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(SendMessageOptions), Name="options")] 
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Holds the projector after a successful call, since BroadcastMessage has no return value.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()] 
		public void In()
		{
			var projectorInValue = ProjectorIn.Value as Projector;
			if(projectorInValue == null) {
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// optionsIn is unboxed, so it must hold a SendMessageOptions value; null there throws
			// before any output is written.
			projectorInValue.BroadcastMessage((System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			// Inputs are echoed only after the call returns.
			methodNameOut.Value=methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;
			result.Value = projectorInValue;
			ActivateTrigger();
		}

	}

}
