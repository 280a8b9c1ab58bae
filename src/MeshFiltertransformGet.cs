/*
 * Reads a MeshFilter's transform into transformOut as an obsolete inherited getter, with the Error
 * trigger covering a missing MeshFilter.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return transform (Transform) property of MeshFilter")]
    [VisualLogicBlock("transform", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFiltertransformGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(Transform), Name="transform")]
		public Variable transformOut;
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
			// An empty, destroyed or non-MeshFilter input gives null here or fails the != test
			// below.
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
				// Every live component in Unity has a Transform, so once the check passes this
				// output is not null.
				transformOut.Value = meshFilter.transform;
				ActivateTrigger();
				return;
			}
        }
    }
}
