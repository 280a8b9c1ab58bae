/*
 * Copies all pixels of a WebCamTexture as Color32 values into result through the parameterless
 * GetPixels32, then fires the parameterless trigger. A missing or wrongly typed instance sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture.GetPixels32()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (Color32[])
")]
	[VisualLogicBlock("GetPixels32", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Do")]
	public class WebCamTextureGetPixels32Do1: LogicBlock {
		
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
			// No try surrounds the call, so an exception from it leaves In without firing either
			// trigger.
			this.result.Value = ((WebCamTexture)(textureValue)).GetPixels32();
			ActivateTrigger();
		}
	}
}
