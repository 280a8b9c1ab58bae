/*
 * Calls BroadcastMessage on a Projector with a method name, a parameter and SendMessageOptions,
 * all read from input variables. In first checks the projector and returns early with an error
 * text and the Error trigger if it is missing. After the call it copies each input to its matching
 * output and puts the projector into result, all before the argument-less trigger fires, so
 * whatever runs next can reuse the same values.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Projector", ParentName ="[Inherited] Projector Do")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Projector.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")] 
	[Obsolete]
	public class ProjectorBroadcastMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// A value that is not a Projector is treated like null by the as-cast below.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ProjectorIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")] 
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="methodName")] 
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="methodName")] 
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name="parameter")] 
		public Obvobex.Elrivik.Runtime.Variable parameterIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name="parameter")] 
		public Obvobex.Elrivik.Runtime.Variable parameterOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(SendMessageOptions), Name="options")] 
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(SendMessageOptions), Name="options")] 
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Receives the projector itself after a successful call, not a return value.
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

			// The options cast unboxes the input, so it must hold a SendMessageOptions; an empty
			// input would throw here. The method name cast lets null through but rejects
			// non-string values.
			projectorInValue.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			// The outputs are written only after BroadcastMessage returns, so a call that throws
			// leaves them unchanged.
			methodNameOut.Value=methodNameIn.Value;
			parameterOut.Value=parameterIn.Value;
			optionsOut.Value=optionsIn.Value;
			result.Value = projectorInValue;
			ActivateTrigger();
		}

	}

}
