/*
 * Extends the children search with an includeInactive flag. It gathers every component of type t
 * from the renderer's game object and its descendants, and it also covers inactive ones when the
 * flag is true. Both inputs are echoed to their outputs beside the result array. A missing
 * renderer fires "Error" with a message. The successful path writes all three outputs before the
 * no-argument trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
    public class MeshRendererGetComponentsInChildrenDo1 : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type),Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type),Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(bool),Name="includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(bool),Name="includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]),Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // Wrong-typed inputs and renderers Unity has destroyed both come through as null here
		    // and go to the error branch.
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // Unboxing includeInactiveIn to bool needs a stored boolean; an unset (null) value
		    // throws NullReferenceException here, before any output is written.
		    this.result.Value=meshRenderer.GetComponentsInChildren((System.Type)this.tIn.Value,(System.Boolean)this.includeInactiveIn.Value);
		    this.tOut.Value=this.tIn.Value;
		    // Echoing the flag after the call lets downstream blocks read the exact setting used
		    // for this search.
		    this.includeInactiveOut.Value=this.includeInactiveIn.Value;
		    this.ActivateTrigger();
		}
    }
}
