/*
 * Calls Render on an incoming MeshRenderer with an integer material input, echoes that integer to
 * its output, and places the renderer itself in result. A value that is not a live MeshRenderer
 * skips the call, sets the error message and fires "Error". Otherwise the outputs are assigned
 * before the no-argument trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Render", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.Render()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n")]
    public class MeshRendererRenderDo : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(int),Name="material")]
		public Variable materialIn;
		[Parameter(VariableType.Output, typeof(int),Name="material")]
		public Variable materialOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // The as cast yields null for other types and Unity's == treats destroyed renderers as
		    // null, so neither reaches Render.
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // The int cast is an unboxing conversion, so materialIn must hold a boxed int; a null
		    // or differently typed value throws here.
		    meshRenderer.Render((System.Int32)this.materialIn.Value);
		    this.materialOut.Value=this.materialIn.Value;
		    // Result holds the same renderer that came in, so later blocks can keep working on it.
		    this.result.Value=meshRenderer;
		    this.ActivateTrigger();
		}
    }
}
