/*
 * Collects every component of a given Type on the same game object as an incoming MeshRenderer
 * into an array held in result, and echoes the Type input. A non-MeshRenderer, null or destroyed
 * input sets the error text and fires "Error" without calling Unity. On success both outputs are
 * assigned before the no-argument trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponents()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    public class MeshRendererGetComponentsDo : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type),Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type),Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]),Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // Non-MeshRenderer values and destroyed renderers both compare equal to null here, so
		    // they share the error path.
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // Returns an array rather than a single component; when the object holds none of the
		    // type, the array is empty, not null.
		    this.result.Value=meshRenderer.GetComponents((System.Type)this.typeIn.Value);
		    this.typeOut.Value=this.typeIn.Value;
		    this.ActivateTrigger();
		}
    }
}
