/*
 * Publishes a MeshFilter's audio value as an AudioSource output, as an obsolete inherited getter,
 * after checking that the input holds a live MeshFilter.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return audio (AudioSource) property of MeshFilter")]
    [VisualLogicBlock("audio", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFilteraudioGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name="audio")]
		public Variable audioOut;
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
				// Only this path writes errorMessage; a successful run sets audioOut and leaves
				// the last error text in place.
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasMeshFilter == expected)
			{
				// Written before the trigger call, so the value is in place when execution moves
				// on.
				audioOut.Value = meshFilter.audio;
				ActivateTrigger();
				return;
			}
        }
    }
}
