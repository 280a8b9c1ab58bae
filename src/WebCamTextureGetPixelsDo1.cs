/*
 * Reads a rectangular block of pixels from a WebCamTexture into result as a Color array, starting
 * at x and y with size blockWidth by blockHeight, then copies all four integers to their outputs.
 * A missing instance sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("GetPixels", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Do")]
	[VisualLogicBlockDescription(@"WebCamTexture.GetPixels()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - blockWidth (Int32)
 - blockHeight (Int32)
 - result (Color[])
")]
	public class WebCamTextureGetPixelsDo1: LogicBlock {
		
		public Variable WebCamTextureIn;
		
		[Parameter(VariableType.Internal, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable xIn;
		
		public Variable xOut;
		
		public Variable yIn;
		
		public Variable yOut;
		
		public Variable blockWidthIn;
		
		public Variable blockWidthOut;
		
		public Variable blockHeightIn;
		
		public Variable blockHeightOut;
		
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
			// All four inputs are unboxed as int outside any try, so a null or non-int value
			// throws out of In before result or any output is written. A block of 4 by 2 yields 8
			// colours.
			this.result.Value = ((WebCamTexture)(textureValue)).GetPixels(((int)(xIn.Value)), ((int)(yIn.Value)), ((int)(blockWidthIn.Value)), ((int)(blockHeightIn.Value)));
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			blockWidthOut.Value = blockWidthIn.Value;
			blockHeightOut.Value = blockHeightIn.Value;
			ActivateTrigger();
		}
	}
}
