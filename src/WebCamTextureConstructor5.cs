/*
 * Builds a WebCamTexture with the parameterless constructor and stores it in result. On any
 * exception, errorMessage gets a fixed text and the Error trigger fires instead of the
 * parameterless one.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription(@"WebCamTexture Constructor

Output parameters:
 - result (Instance of WebCamTexture)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/WebCamTexture", ParentName="WebCamTexture Create")]
	public class WebCamTextureConstructor5: LogicBlock {
		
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
				// No inputs are read here, so there is no cast that can fail.
				this.result.Value = new WebCamTexture();
				ActivateTrigger();
			}
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
