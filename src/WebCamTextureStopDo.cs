/*
 * Stops the WebCamTexture held in WebCamTextureIn and forwards the same instance through result
 * before firing the parameterless trigger. An empty or wrongly typed input sets errorMessage and
 * fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture.Stop()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

")]
	[VisualLogicBlock("Stop", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Do")]
	public class WebCamTextureStopDo: LogicBlock {
		
		public Variable WebCamTextureIn;
		
		[Parameter(VariableType.Internal, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In() {
			WebCamTexture textureValue = this.WebCamTextureIn.Value as WebCamTexture;
			if ((null == textureValue)) {
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			((WebCamTexture)(textureValue)).Stop();
			// The input reference itself is forwarded, so result and WebCamTextureIn point at one
			// object.
			this.result.Value = textureValue;
			ActivateTrigger();
		}
	}
}
