/*
 * Reads a MeshFilter's guiText value into a GUIText output as an obsolete inherited getter,
 * guarded by the same MeshFilter check as the other getters.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiText (GUIText) property of MeshFilter")]
    [VisualLogicBlock("guiText", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [System.ObsoleteAttribute]
    public class MeshFilterguiTextGet : LogicBlock
    {
		public Variable MeshFilterIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name="guiText")]
		public Variable guitextOut;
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
			// Casting with as keeps a wrongly typed input from throwing; it becomes null and is
			// reported through Error like an empty one.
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
				// Reached only when hasMeshFilter is true, so the property access cannot hit a
				// null reference.
				guitextOut.Value = meshFilter.guiText;
				ActivateTrigger();
				return;
			}
        }
    }
}
