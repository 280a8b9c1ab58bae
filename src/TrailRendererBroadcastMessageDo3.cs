/*
 * Wraps the BroadcastMessage overload that takes a method name and SendMessageOptions but no
 * argument. After confirming the TrailRenderer instance, it broadcasts, copies methodName and
 * options to their outputs, puts the instance in result, and fires the plain trigger. A missing
 * instance fires Error instead.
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
	[VisualLogicBlockDescription("TrailRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Do")]
	public class TrailRendererBroadcastMessageDo3 : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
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
			// The as cast turns wrong types into null, and UnityEngine.Object equality treats a
			// destroyed renderer as null as well.
			UnityEngine.TrailRenderer coreObject = this.TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (coreObject == null)
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn must hold a boxed SendMessageOptions. With RequireReceiver, the engine
			// logs an error when no component has the named method.
			coreObject.BroadcastMessage((String)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = coreObject;
			ActivateTrigger();
		}
	}
}
