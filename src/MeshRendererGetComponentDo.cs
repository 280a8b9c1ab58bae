/*
 * Looks up one component of a runtime Type on the same game object as an incoming MeshRenderer. It
 * stores what GetComponent returns in result and echoes the Type input. A missing renderer instead
 * sets the error message and fires "Error". Outputs are written before the no-argument trigger
 * fires, so downstream blocks read this call's values.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
    public class MeshRendererGetComponentDo : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type),Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type),Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component),Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // The as cast turns any non-MeshRenderer value into null, and Unity's overloaded ==
		    // also reports a destroyed renderer as null, so both reach the Error branch.
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // GetComponent returns null when the object has no component of that type, so a
		    // successful exit can still carry a null result.
		    this.result.Value=meshRenderer.GetComponent((System.Type)this.typeIn.Value);
		    this.typeOut.Value=this.typeIn.Value;
		    this.ActivateTrigger();
		}
    }
}
