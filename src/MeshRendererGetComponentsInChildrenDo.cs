/*
 * Gathers every component of type t from an incoming MeshRenderer's game object and all its active
 * descendants into the result array, and echoes t. When the input is not a usable MeshRenderer,
 * the block stores an error message and fires "Error". Otherwise it writes both outputs and then
 * fires the no-argument trigger so downstream blocks see them.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[Obsolete]
    public class MeshRendererGetComponentsInChildrenDo : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type),Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type),Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]),Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // Anything other than a live MeshRenderer, including a destroyed one, becomes null and
		    // is reported through "Error".
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // Without an includeInactive argument this overload skips inactive children, so hidden
		    // descendants are left out of the array.
		    this.result.Value=meshRenderer.GetComponentsInChildren((System.Type)this.tIn.Value);
		    this.tOut.Value=this.tIn.Value;
		    this.ActivateTrigger();
		}
    }
}
