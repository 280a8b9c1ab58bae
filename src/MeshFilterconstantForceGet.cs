/*
 * Fetches a MeshFilter's constantForce value into constantforceOut as an obsolete inherited
 * getter. In runs one null check: failure writes the error text and fires Error, and success
 * writes the output and fires the no-argument trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of MeshFilter")]
    [VisualLogicBlock("constantForce", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFilterconstantForceGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(ConstantForce), Name="constantForce")]
		public Variable constantforceOut;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Declares the Exit and Error outputs; In fires Error by name and calls the no-argument
        /// overload on success.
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
				// The read happens only after the check, so meshFilter is not null here.
				constantforceOut.Value = meshFilter.constantForce;
				ActivateTrigger();
				return;
			}
        }
    }
}
