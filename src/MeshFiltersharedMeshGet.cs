/*
 * Outputs the mesh asset a MeshFilter points at, as a non-obsolete getter with the usual null
 * check and Error fallback.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return sharedMesh (Mesh) property of MeshFilter")]
    [VisualLogicBlock("sharedMesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Get")]
    public class MeshFiltersharedMeshGet : LogicBlock
    {
		public Variable MeshFilterIn;
		/// <summary>
		/// Receives the Mesh reference on success and is left untouched when Error fires.
		/// </summary>
		public Variable sharedmeshOut;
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
				// Unlike the mesh getter, reading sharedMesh does not copy, so the output may be
				// the same Mesh object that other filters use.
				sharedmeshOut.Value = meshFilter.sharedMesh;
				ActivateTrigger();
				return;
			}
        }
    }
}
