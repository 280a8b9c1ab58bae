/*
 * Outputs a MeshFilter's mesh as a non-obsolete getter, after the usual null check with an Error
 * fallback.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return mesh (Mesh) property of MeshFilter")]
    [VisualLogicBlock("mesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Get")]
    public class MeshFiltermeshGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(Mesh), Name="mesh")]
		public Variable meshOut;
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
				// Unity's mesh getter gives the filter its own copy of the shared mesh the first
				// time it is read, so this read can replace the filter's mesh with a duplicate;
				// the sharedMesh getter block reads without copying.
				meshOut.Value = meshFilter.mesh;
				ActivateTrigger();
				return;
			}
        }
    }
}
