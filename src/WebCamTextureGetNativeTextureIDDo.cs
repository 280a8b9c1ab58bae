/*
 * Reads a WebCamTexture from WebCamTextureIn, writes the int returned by GetNativeTextureID to
 * result and fires the parameterless trigger. When no instance is supplied, it sets errorMessage
 * and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture.GetNativeTextureID()

Input parameters:
 - WebCamTexture Instance (WebCamTexture)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetNativeTextureID", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Do")]
	public class WebCamTextureGetNativeTextureIDDo: LogicBlock {
		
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
			WebCamTexture textureValue = this.WebCamTextureIn.Value as WebCamTexture;
			if ((null == textureValue)) {
				errorMessage.Value = "WebCamTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The call goes through the Texture base type. It is not inside a try, so an exception
			// leaves In without firing a trigger.
			result.Value = ((Texture)(textureValue)).GetNativeTextureID();
			ActivateTrigger();
		}
	}
}
