/*
 * Reads a WebCamTexture from WebCamTextureIn, writes its GetInstanceID value to result and fires
 * the parameterless trigger. A missing instance instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture.GetInstanceID()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Do")]
	public class WebCamTextureGetInstanceIDDo: LogicBlock {
		
		public Variable WebCamTextureIn;
		
		[Parameter(VariableType.Internal, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Internal, typeof(int), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In() {
			// The as cast yields null both when the input is empty and when it holds another type,
			// so both cases take the Error path.
			WebCamTexture textureValue = this.WebCamTextureIn.Value as WebCamTexture;
			// Unity's overloaded equality also treats a destroyed object as null here.
			if ((null == textureValue)) {
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = ((WebCamTexture)(textureValue)).GetInstanceID();
			ActivateTrigger();
		}
	}
}
