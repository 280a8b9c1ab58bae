/*
 * Reads every pixel of a WebCamTexture as Color values into result through the parameterless
 * GetPixels and fires the parameterless trigger. If WebCamTextureIn does not hold a WebCamTexture,
 * errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture.GetPixels()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (Color[])
")]
	[VisualLogicBlock("GetPixels", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Do")]
	public class WebCamTextureGetPixelsDo: LogicBlock {
		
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
			// The as cast makes an empty input and a value of the wrong type look the same, and
			// both reach the Error branch.
			WebCamTexture textureValue = this.WebCamTextureIn.Value as WebCamTexture;
			if ((null == textureValue)) {
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			this.result.Value = ((WebCamTexture)(textureValue)).GetPixels();
			ActivateTrigger();
		}
	}
}
