/*
 * Wraps SendMessage with only a method name on a TrailRenderer. A missing or destroyed renderer
 * fires Error with a message. Otherwise the call runs, methodName is echoed to methodNameOut,
 * result receives the instance and the plain trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute()]
	/// <summary>
	/// name=SendMessage
	/// path=UnityEngine/TrailRenderer
	/// parent=[Inherited] TrailRenderer Do
	/// </summary>
	[VisualLogicBlockDescription("TrailRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Do")]
	public class TrailRendererSendMessageDo2 : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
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
			// The as cast gives null for a value that is not a TrailRenderer.
			UnityEngine.TrailRenderer coreObject = this.TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (coreObject == null)
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unlike BroadcastMessage, this reaches only the MonoBehaviours on the renderer's own
			// GameObject, not its children. Exceptions here are not routed to Error.
			coreObject.SendMessage((String)this.methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = coreObject;
			ActivateTrigger();
		}
	}
}
