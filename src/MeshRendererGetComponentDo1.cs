/*
 * Does the same lookup as the Type-based GetComponent block, but takes the component's type as a
 * name string and uses Unity's string overload. A missing or non-MeshRenderer input fires "Error"
 * with a message. Otherwise result and the echoed name are written before the no-argument trigger
 * fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class MeshRendererGetComponentDo1 : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string),Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(string),Name="type")]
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
		    // A value that is not a live MeshRenderer becomes null here, including one Unity has
		    // destroyed, and leaves through "Error".
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // Matches by type name: for example, "Rigidbody" returns that component when present
		    // and null when the object has none, which still takes the normal exit.
		    this.result.Value=meshRenderer.GetComponent((System.String)this.typeIn.Value);
		    this.typeOut.Value=this.typeIn.Value;
		    this.ActivateTrigger();
		}
    }
}
