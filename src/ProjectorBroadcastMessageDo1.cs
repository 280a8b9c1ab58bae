/*
 * Calls the two-argument BroadcastMessage on a Projector, passing a method name and a parameter
 * taken from input variables. In checks the projector first and, if it is missing, writes an error
 * text, fires Error and returns without calling anything. On success both inputs are echoed to
 * their outputs and the projector is placed in result before the argument-less trigger fires.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Projector", ParentName ="[Inherited] Projector Do")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Projector.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")] 
	[Obsolete]
	public class ProjectorBroadcastMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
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
		/// <summary>
		/// Set to the projector instance after the call, since BroadcastMessage itself returns
		/// nothing.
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

			// The method name must be a string or null for the cast; the parameter is passed as
			// whatever object the input holds.
			projectorInValue.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
			// The echoes happen only after the call returns, so a call that throws leaves the
			// outputs unchanged.
			methodNameOut.Value=methodNameIn.Value;
			parameterOut.Value=parameterIn.Value;
			result.Value = projectorInValue;
			ActivateTrigger();
		}

	}

}
