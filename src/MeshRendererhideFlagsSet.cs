/*
 * Sets the hideFlags property of an incoming MeshRenderer and passes the renderer on through
 * MeshRendererOut, so several setter blocks can be chained on one object. A null, destroyed or
 * non-MeshRenderer input stores "MeshRenderer is NULL" and fires "Error". Otherwise the flags are
 * assigned and the no-argument trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of MeshRenderer")]
	[VisualLogicBlock("hideFlags", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
	[Obsolete]
    public class MeshRendererhideFlagsSet : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags),Name="hideFlags")]
		public Variable hideFlagsIn;
		public Variable MeshRendererOut;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{ 
		   bool trueFlag = true;
		   MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		   // Unity's overloaded != also treats a destroyed renderer as null, so such a renderer
		   // fails this test.
		   bool nullTest=meshRenderer != null;
		   if (nullTest==false)
		   {
		       this.errorMessage.Value="MeshRenderer is NULL";
		       this.ActivateTrigger("Error");
		       return;
		   }
		   // Any path that reaches here has already passed the null test, because the failing path
		   // returned above.
		   if (nullTest==trueFlag)
		   {
		      // The unboxing cast needs a boxed HideFlags value in hideFlagsIn.
		      meshRenderer.hideFlags=(UnityEngine.HideFlags)this.hideFlagsIn.Value;
		      this.MeshRendererOut.Value=meshRenderer;
		      this.ActivateTrigger();
		   }
		}
    }
}
