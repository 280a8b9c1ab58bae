/*
 * Reads the engine instance ID of a TrailRenderer into the int result output. If TrailRendererIn
 * holds null, a value of another type, or a destroyed renderer, the null check routes to Error
 * with a message and returns. Otherwise the ID is stored and the plain trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// name=GetInstanceID
	/// path=UnityEngine/TrailRenderer
	/// parent=[Inherited] TrailRenderer Do
	/// </summary>
	[ObsoleteAttribute()]
	[VisualLogicBlockDescription("TrailRenderer.GetInstanceID()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Do")]
	public class TrailRendererGetInstanceIDDo : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(int), Name="result")]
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
			UnityEngine.TrailRenderer coreObject = this.TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (coreObject == null)
			{
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unlike the message blocks, result here carries an int rather than the renderer
			// instance.
			result.Value = coreObject.GetInstanceID();
			ActivateTrigger();
		}
	}
}
