/*
 * Calls GetPixels32 on a WebCamTexture with the colorsIn array, puts the returned array in result
 * and copies colorsIn to colorsOut. A missing instance sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture.GetPixels32()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)
 - colors (Color32[])

Output parameters:
 - colors (Color32[])
 - result (Color32[])
")]
	[VisualLogicBlock("GetPixels32", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Do")]
	public class WebCamTextureGetPixels32Do: LogicBlock {
		
		public Variable WebCamTextureIn;
		
		[Parameter(VariableType.Internal, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable colorsIn;
		
		public Variable colorsOut;
		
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
			// The cast to Color32[] lets null through, so an empty colorsIn reaches the call as
			// null. A value of another type throws, and nothing catches it.
			this.result.Value = ((WebCamTexture)(textureValue)).GetPixels32(((UnityEngine.Color32[])(colorsIn.Value)));
			// colorsOut gets the input reference, not the returned array.
			colorsOut.Value = colorsIn.Value;
			ActivateTrigger();
		}
	}
}
