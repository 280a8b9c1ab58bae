/*
 * Builds a WebCamTexture from a requested width, height and frame rate without a device name,
 * stores it in result and copies the three inputs to their outputs. OnInitializeDefaultData
 * registers Exit and Error. In fires the parameterless trigger on success and fires Error with a
 * fixed message on any exception.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture Constructor

Input parameters:
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - requestedFPS (Int32)

Output parameters:
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - requestedFPS (Int32)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Create")]
	public class WebCamTextureConstructor3: LogicBlock {
		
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
			try  {
				// Each int cast unboxes, so an input left null or holding another numeric type,
				// such as a long, throws and is caught. The outputs stay unchanged in that case.
				this.result.Value = new WebCamTexture(((int)(this.requestedWidthIn.Value)), ((int)(this.requestedHeightIn.Value)), ((int)(this.requestedFPSIn.Value)));
				requestedWidthOut.Value = requestedWidthIn.Value;
				requestedHeightOut.Value = requestedHeightIn.Value;
				requestedFPSOut.Value = requestedFPSIn.Value;
				ActivateTrigger();
			}
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
