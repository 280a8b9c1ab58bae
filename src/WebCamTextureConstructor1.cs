/*
 * Builds a WebCamTexture from a device name and a requested width and height, stores it in result
 * and copies each input to its matching output, then fires the parameterless trigger.
 * OnInitializeDefaultData registers the Exit and Error triggers used by In.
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

Output parameters:
 - deviceName (String)
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Create")]
	public class WebCamTextureConstructor1: LogicBlock {
		
		public Variable deviceNameIn;
		
		public Variable deviceNameOut;
		
		public Variable requestedWidthIn;
		
		public Variable requestedWidthOut;
		
		public Variable requestedHeightIn;
		
		public Variable requestedHeightOut;
		
		public Variable result;
		
		[Parameter(VariableType.Internal, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In() {
			// A null or non-int width or height makes its unboxing cast throw, and the catch below
			// handles it. The output copies run only after the texture is built.
			try  {
				this.result.Value = new WebCamTexture(((string)(this.deviceNameIn.Value)), ((int)(this.requestedWidthIn.Value)), ((int)(this.requestedHeightIn.Value)));
				deviceNameOut.Value = deviceNameIn.Value;
				requestedWidthOut.Value = requestedWidthIn.Value;
				requestedHeightOut.Value = requestedHeightIn.Value;
				ActivateTrigger();
			}
			catch {
				// Any exception is replaced by this one fixed text before the Error trigger fires.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
