/*
 * Reads the colour of one pixel of a WebCamTexture at integer coordinates x and y into result and
 * copies both coordinates to their outputs. A missing instance sets errorMessage and fires Error;
 * otherwise the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture.GetPixel()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)
 - x (Int32)
 - y (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - result (Color)
")]
	[VisualLogicBlock("GetPixel", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Do")]
	public class WebCamTextureGetPixelDo: LogicBlock {
		
		public Variable WebCamTextureIn;
		
		[Parameter(VariableType.Internal, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable xIn;
		
		public Variable xOut;
		
		public Variable yIn;
		
		public Variable yOut;
		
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
			// xIn and yIn are unboxed as int with no try around them, so a null or non-int
			// coordinate throws out of In with no trigger fired and no outputs written.
			this.result.Value = ((WebCamTexture)(textureValue)).GetPixel(((int)(xIn.Value)), ((int)(yIn.Value)));
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			ActivateTrigger();
		}
	}
}
