/*
 * Builds a WebCamTexture from a requested width and height alone, stores it in result and copies
 * both inputs to their outputs. OnInitializeDefaultData registers Exit and Error for In to fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture Constructor

Input parameters:
 - requestedWidth (Int32)
 - requestedHeight (Int32)

Output parameters:
 - requestedWidth (Int32)
 - requestedHeight (Int32)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Create")]
	public class WebCamTextureConstructor4: LogicBlock {
		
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
			try  {
				// The unboxing casts throw on a null or non-int input. That exception, or any
				// exception from the constructor, reaches the catch, and the copy lines below are
				// skipped.
				this.result.Value = new WebCamTexture(((int)(this.requestedWidthIn.Value)), ((int)(this.requestedHeightIn.Value)));
				requestedWidthOut.Value = requestedWidthIn.Value;
				requestedHeightOut.Value = requestedHeightIn.Value;
				ActivateTrigger();
			}
			catch {
				// This catch is also reached if ActivateTrigger itself throws, since that call
				// runs inside the try.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
