/*
 * Points a MeshFilter at a given Mesh through sharedMesh and forwards the filter through
 * MeshFilterOut, once the input has passed the MeshFilter check.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMesh (Mesh) property of MeshFilter")]
    [VisualLogicBlock("sharedMesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Set")]
    public class MeshFiltersharedMeshSet : LogicBlock
    {
		public Variable MeshFilterIn;
		public Variable sharedMeshIn;
		public Variable MeshFilterOut;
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
			if (hasMeshFilter != expected)
			{
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasMeshFilter == expected)
			{
				// Assigns the reference without copying, so later edits to that Mesh show in every
				// filter using it; a null input clears the filter's mesh, and a non-Mesh value
				// makes the cast throw.
				meshFilter.sharedMesh = (Mesh)sharedMeshIn.Value;
				MeshFilterOut.Value = meshFilter;
				ActivateTrigger();
				return;
			}
        }
    }
}
