/*
 * Reads the collider property of an OcclusionArea input into colliderOut. In checks the input
 * first: a missing, wrongly typed or destroyed instance writes errorMessage and fires Error.
 * Otherwise the value is stored and the parameterless trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider (Collider) property of OcclusionArea")]
    [VisualLogicBlock("collider", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [Obsolete]
    public class OcclusionAreacolliderGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
        public Variable colliderOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
        [EntryTrigger]
        public void In()
        {
            object val = OcclusionAreaIn.Value as OcclusionArea;
            // Comparing through the OcclusionArea type uses Unity's overloaded ==, which also
            // reports destroyed objects as null.
            if (val as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea is NULL";
                ActivateTrigger("Error");
                return;
            }
            // errorMessage is only written on failure, so after a success it keeps any earlier
            // text.
            colliderOut.Value = (OcclusionAreaIn.Value as OcclusionArea).collider;
            ActivateTrigger();
        }
    }
}
