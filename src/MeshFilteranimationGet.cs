/*
 * Copies a MeshFilter's animation value into an output variable, as an obsolete inherited getter.
 * A missing MeshFilter sets the error text and fires Error; a valid one has its value read and the
 * no-argument trigger fired.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return animation (Animation) property of MeshFilter")]
    [VisualLogicBlock("animation", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFilteranimationGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(Animation), Name="animation")]
		public Variable animationOut;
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
			// The as cast yields null for an empty input or a non-MeshFilter value, and Unity's !=
			// counts a destroyed component as null, so each case goes to Error.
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
				animationOut.Value = meshFilter.animation;
				ActivateTrigger();
				return;
			}
        }
    }
}
