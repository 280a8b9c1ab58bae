/*
 * Reads a MeshFilter's rigidbody value into rigidbodyOut as an obsolete inherited getter; the only
 * failure it reports is a missing MeshFilter, sent through Error with a fixed message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of MeshFilter")]
    [VisualLogicBlock("rigidbody", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFilterrigidbodyGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name="rigidbody")]
		public Variable rigidbodyOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Both triggers are registered up front; In chooses between Error and the no-argument
        /// call.
        /// </summary>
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
				// A null result still takes the success path; only the MeshFilter itself is
				// checked.
				rigidbodyOut.Value = meshFilter.rigidbody;
				ActivateTrigger();
				return;
			}
        }
    }
}
