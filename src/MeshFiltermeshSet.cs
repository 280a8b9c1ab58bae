/*
 * Assigns a Mesh to a MeshFilter and forwards the same filter through MeshFilterOut. The filter is
 * checked first, and a missing one reports through Error without reading meshIn.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets mesh (Mesh) property of MeshFilter")]
    [VisualLogicBlock("mesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Set")]
    public class MeshFiltermeshSet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Input, typeof(Mesh), Name="mesh")]
		public Variable meshIn;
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
				// A null meshIn casts through and clears the filter's mesh; a value of another
				// type makes the cast throw before anything is assigned.
				meshFilter.mesh = (Mesh)meshIn.Value;
				// The same component object is forwarded, so later blocks see it with the new
				// mesh.
				MeshFilterOut.Value = meshFilter;
				ActivateTrigger();
				return;
			}
        }
    }
}
