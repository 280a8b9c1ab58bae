/*
 * Sets the hideFlags of a WebCamTexture from hideFlagsIn, forwards the instance through
 * WebCamTextureOut and fires the parameterless trigger. A missing instance sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of WebCamTexture")]
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/WebCamTexture", ParentName="[Inherited] WebCamTexture Set")]
	public class WebCamTexturehideFlagsSet: LogicBlock {
		
		public Variable WebCamTextureIn;
		
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable WebCamTextureOut;
		
		[Parameter(VariableType.Internal, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In() {
			bool flag = true;
			WebCamTexture textureValue = this.WebCamTextureIn.Value as WebCamTexture;
			bool flag0 = (null != textureValue);
			if ((flag0 == false)) {
				errorMessage.Value = "WebCamTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else {
				// flag is always true and the false case has already returned above, so this test
				// always passes. The unboxing cast of hideFlagsIn below is not caught, so a null
				// value throws out of In with no trigger fired.
				if ((flag0 == flag)) {
					((WebCamTexture)(textureValue)).hideFlags = ((UnityEngine.HideFlags)hideFlagsIn.Value);
					WebCamTextureOut.Value = ((WebCamTexture)(textureValue));
					ActivateTrigger();
				}
			}
		}
	}
}
