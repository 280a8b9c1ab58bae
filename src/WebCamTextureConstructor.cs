/*
 * Builds a WebCamTexture from four input variables (device name, requested width, height and frame
 * rate), stores it in result and copies each input to its matching output. OnInitializeDefaultData
 * registers the Exit and Error triggers that In fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture Constructor

Input parameters:
 - deviceName (String)
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - requestedFPS (Int32)

Output parameters:
 - deviceName (String)
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - requestedFPS (Int32)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Create")]
	public class WebCamTextureConstructor: LogicBlock {
		
		public Variable deviceNameIn;
		
		public Variable deviceNameOut;
		
		public Variable requestedWidthIn;
		
		public Variable requestedWidthOut;
		
		public Variable requestedHeightIn;
		
		public Variable requestedHeightOut;
		
		public Variable requestedFPSIn;
		
		public Variable requestedFPSOut;
		
		public Variable result;
		
		[Parameter(VariableType.Internal, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In() {
			// The int casts unbox, so an input holding null or a non-int value throws here and
			// goes to the catch. Outputs are written only after construction succeeds, so on
			// failure they keep their earlier values.
			try  {
				this.result.Value = new WebCamTexture(((string)(this.deviceNameIn.Value)), ((int)(this.requestedWidthIn.Value)), ((int)(this.requestedHeightIn.Value)), ((int)(this.requestedFPSIn.Value)));
				deviceNameOut.Value = deviceNameIn.Value;
				requestedWidthOut.Value = requestedWidthIn.Value;
				requestedHeightOut.Value = requestedHeightIn.Value;
				requestedFPSOut.Value = requestedFPSIn.Value;
				ActivateTrigger();
			}
			catch {
				// The message is fixed and the exception is discarded, so the cause is not passed
				// on.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
