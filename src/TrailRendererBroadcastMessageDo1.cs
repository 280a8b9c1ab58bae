/*
 * Wraps the BroadcastMessage overload that takes a method name and an argument but no options
 * input, called on a TrailRenderer. A missing instance fires Error with a message. Otherwise the
 * call runs, the method name and argument are echoed to their outputs, result receives the
 * instance, and the plain trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute()]
	/// <summary>
	/// name=BroadcastMessage
	/// path=UnityEngine/TrailRenderer
	/// parent=[Inherited] TrailRenderer Do
	/// </summary>
	[VisualLogicBlockDescription("TrailRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Do")]
	public class TrailRendererBroadcastMessageDo1 : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(object), Name="parameter")]
		public Variable parameterOut;
		public Variable result;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null or non-TrailRenderer input becomes null here. A destroyed renderer also
			// compares equal to null under UnityEngine.Object equality.
			UnityEngine.TrailRenderer coreObject = this.TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (coreObject == null)
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Outputs are written only after the broadcast returns, so downstream blocks see them
			// only on the success path.
			coreObject.BroadcastMessage((String)this.methodNameIn.Value, (object)this.parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = coreObject;
			ActivateTrigger();
		}
	}
}
