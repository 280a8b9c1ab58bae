/*
 * Starts the WebCamTexture held in WebCamTextureIn by calling Play, then hands the same instance
 * on through result and fires the parameterless trigger. If the input is empty or not a
 * WebCamTexture, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture.Play()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

")]
	[VisualLogicBlock("Play", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Do")]
	public class WebCamTexturePlayDo: LogicBlock {
		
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
			((WebCamTexture)(textureValue)).Play();
			// If Play throws, this line and the trigger are skipped, since there is no try.
			this.result.Value = textureValue;
			ActivateTrigger();
		}
	}
}
