/*
 * Builds a WebCamTexture for the named device, stores it in result and copies deviceName to its
 * output. OnInitializeDefaultData registers the Exit and Error triggers, and any exception during
 * In routes to Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Create")]
	[VisualLogicBlockDescription(@"WebCamTexture Constructor

Input parameters:
 - deviceName (String)

Output parameters:
 - deviceName (String)
 - result (Instance of WebCamTexture)
 - errorMessage (String)
")]
	public class WebCamTextureConstructor2: LogicBlock {
		
		public Variable deviceNameIn;
		
		public Variable deviceNameOut;
		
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
				// The string cast accepts null without throwing but throws for a non-string value,
				// which the catch then handles.
				this.result.Value = new WebCamTexture(((string)(this.deviceNameIn.Value)));
				deviceNameOut.Value = deviceNameIn.Value;
				ActivateTrigger();
			}
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
