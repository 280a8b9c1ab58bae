/*
 * Applies a MaterialPropertyBlock to an incoming MeshRenderer. Its values override material
 * properties for this renderer alone, leaving the shared material unchanged. The block echoes the
 * property block and stores the renderer in result. A missing renderer fires "Error" with a
 * message. Otherwise the outputs are set before the no-argument trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetPropertyBlock", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n")]
    public class MeshRendererSetPropertyBlockDo : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(UnityEngine.MaterialPropertyBlock),Name="properties")]
		public Variable propertiesIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.MaterialPropertyBlock),Name="properties")]
		public Variable propertiesOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // Anything not a live MeshRenderer, destroyed ones included, is null here and leads to
		    // the error branch.
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // The cast is a reference cast, so a value of another type throws
		    // InvalidCastException, while a null block passes straight to Unity.
		    meshRenderer.SetPropertyBlock((UnityEngine.MaterialPropertyBlock)this.propertiesIn.Value);
		    this.propertiesOut.Value=this.propertiesIn.Value;
		    // Putting the renderer into result lets later blocks continue on the same object.
		    this.result.Value=meshRenderer;
		    this.ActivateTrigger();
		}
    }
}
