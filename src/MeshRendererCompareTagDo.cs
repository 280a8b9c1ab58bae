/*
 * Checks whether the game object holding an incoming MeshRenderer carries a given tag when the
 * entry trigger fires. It writes the boolean to result and echoes the tag input to its output,
 * then branches on that boolean. A true result fires the no-argument trigger and a false one fires
 * "FALSE", so a graph routes on the comparison alone.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.CompareTag()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("CompareTag", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
    public class MeshRendererCompareTagDo : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string),Name="tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(string),Name="tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(bool),Name="result")]
		public Variable result;
		/// <summary>
		/// Registers the two branch outputs; the "FALSE" name must match the string passed to
		/// ActivateTrigger below or the false branch will not connect.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		        [EntryTrigger]
		public void In()
		{
		    // This is a direct cast rather than the as-and-check used by the other blocks, so a
		    // value of another type throws InvalidCastException instead of reaching either branch.
		    MeshRenderer meshRenderer = (MeshRenderer)MeshRendererIn.Value;
		    this.result.Value=meshRenderer.CompareTag((System.String)this.tagIn.Value);
		    this.tagOut.Value=this.tagIn.Value;
		    // Reads back the boxed value just stored, so outputs are set before either branch
		    // runs; for example, tag "Player" on an object tagged "Player" yields true.
		    if ((bool)result.Value)
		    {
		        this.ActivateTrigger();
		    }
		    else
		    {
		        this.ActivateTrigger("FALSE");
		    }
		}
    }
}
