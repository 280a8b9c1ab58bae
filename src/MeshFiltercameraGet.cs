/*
 * Reads a MeshFilter's camera value into cameraOut as an obsolete inherited getter; a null,
 * destroyed or wrongly typed input goes to the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return camera (Camera) property of MeshFilter")]
    [VisualLogicBlock("camera", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFiltercameraGet : LogicBlock
    {
		public Variable MeshFilterIn;
		/// <summary>
		/// Set only on the success path; when Error fires it keeps whatever it held before.
		/// </summary>
		public Variable cameraOut;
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
			// expected is always true, so the two tests below split on whether a usable MeshFilter
			// was found.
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
				cameraOut.Value = meshFilter.camera;
				ActivateTrigger();
				return;
			}
        }
    }
}
