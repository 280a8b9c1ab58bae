/*
 * Reads a MeshFilter's networkView value into a NetworkView output as an obsolete inherited
 * getter. Each run writes only one of its two outputs: the value on success, the error text on
 * failure.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of MeshFilter")]
    [VisualLogicBlock("networkView", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFilternetworkViewGet : LogicBlock
    {
		/// <summary>
		/// Read with an as cast in In, so it may hold any value; only a live MeshFilter counts.
		/// </summary>
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name="networkView")]
		public Variable networkviewOut;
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
			// Fixed to true; the branching depends only on hasMeshFilter.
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
				networkviewOut.Value = meshFilter.networkView;
				ActivateTrigger();
				return;
			}
        }
    }
}
