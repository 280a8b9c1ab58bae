/*
 * Reads a MeshFilter's light value into lightOut as an obsolete inherited getter. A missing
 * MeshFilter gets the error text and the Error trigger; a valid one goes straight to the property
 * read and the no-argument trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return light (Light) property of MeshFilter")]
    [VisualLogicBlock("light", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFilterlightGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(Light), Name="light")]
		public Variable lightOut;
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
				// This fixed text is the only error the block reports; it covers empty, destroyed
				// and wrongly typed inputs alike.
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasMeshFilter == expected)
			{
				lightOut.Value = meshFilter.light;
				ActivateTrigger();
				return;
			}
        }
    }
}
