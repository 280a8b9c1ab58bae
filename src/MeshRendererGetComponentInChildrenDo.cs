/*
 * Searches an incoming MeshRenderer's game object and its descendants for the first component of
 * type t. It stores that component in result and echoes t. A null, destroyed or non-MeshRenderer
 * input writes an error message and fires "Error" before any lookup. Otherwise the outputs are
 * filled first and the no-argument trigger fires last.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
    public class MeshRendererGetComponentInChildrenDo : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type),Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type),Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component),Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // The as cast together with Unity's null comparison routes both wrong-typed and
		    // destroyed renderers into the error branch.
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // This overload looks at the object itself first and then its active children,
		    // returning null when nothing matches; that null still exits normally.
		    this.result.Value=meshRenderer.GetComponentInChildren((System.Type)this.tIn.Value);
		    this.tOut.Value=this.tIn.Value;
		    this.ActivateTrigger();
		}
    }
}
