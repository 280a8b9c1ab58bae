/*
 * Wraps the BroadcastMessage overload that takes a method name, an argument and
 * SendMessageOptions, called on a TrailRenderer. In() resolves the instance first and stops on the
 * Error trigger if there is none. Otherwise it broadcasts, echoes the three inputs to their
 * outputs, returns the instance through result, and fires the plain trigger.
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
	[VisualLogicBlockDescription("TrailRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Do")]
	public class TrailRendererBroadcastMessageDo : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(object), Name="parameter")]
		public Variable parameterOut;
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
			// The as cast turns both null and wrongly typed input into null. UnityEngine.Object
			// equality also makes a destroyed renderer compare equal to null.
			UnityEngine.TrailRenderer coreObject = this.TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (coreObject == null)
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Reaches every MonoBehaviour on this GameObject and its children. Nothing here
			// catches exceptions, so only a missing instance leads to Error.
			coreObject.BroadcastMessage((String)this.methodNameIn.Value, (object)this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = coreObject;
			ActivateTrigger();
		}
	}
}
