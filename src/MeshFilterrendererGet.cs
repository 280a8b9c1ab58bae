/*
 * Reads a MeshFilter's renderer value into rendererOut as an obsolete inherited getter, after
 * confirming the input holds a live MeshFilter.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return renderer (Renderer) property of MeshFilter")]
    [VisualLogicBlock("renderer", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFilterrendererGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name="renderer")]
		public Variable rendererOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
			var expected = true;
			var meshFilter = MeshFilterIn.Value as MeshFilter;
			var hasMeshFilter = (meshFilter != null);
			// With expected true this equals !hasMeshFilter, and the return ends the call before
			// the success branch.
			if (hasMeshFilter != expected)
			{
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasMeshFilter == expected)
			{
				// A live MeshFilter may have no Renderer attached; that is not an error, and the
				// output gets whatever the property returns.
				rendererOut.Value = meshFilter.renderer;
				ActivateTrigger();
				return;
			}
        }
    }
}
