/*
 * Calls the one-argument BroadcastMessage on a Projector with a method name from an input
 * variable. In returns early with an error text and the Error trigger when the projector is
 * missing; otherwise it makes the call, echoes the name to methodNameOut and stores the projector
 * in result before firing the argument-less trigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Projector", ParentName ="[Inherited] Projector Do")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Projector.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")] 
	[Obsolete]
	public class ProjectorBroadcastMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ProjectorIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")] 
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="methodName")] 
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="methodName")] 
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()] 
		public void In()
		{
			// The as-cast makes a wrong-typed input look the same as no input.
			var projectorInValue = ProjectorIn.Value as Projector;
			if(projectorInValue == null) {
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only the name is passed; the cast accepts null or a string and throws for any other
			// type.
			projectorInValue.BroadcastMessage((System.String)methodNameIn.Value);
			methodNameOut.Value=methodNameIn.Value;
			result.Value = projectorInValue;
			ActivateTrigger();
		}

	}

}
