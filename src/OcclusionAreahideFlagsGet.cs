/*
 * Reads the hideFlags value of an OcclusionArea input into hideflagsOut, the counterpart of the
 * block that sets it. In fires Error with a fixed message when the input is not a live
 * OcclusionArea. Otherwise it stores the flags and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of OcclusionArea")]
    [VisualLogicBlock("hideFlags", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [Obsolete]
    public class OcclusionAreahideFlagsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
            // A wrongly typed input, such as a GameObject, also fails this as-cast and goes to
            // Error.
            if (val as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea is NULL";
                ActivateTrigger("Error");
                return;
            }
            hideflagsOut.Value = (OcclusionAreaIn.Value as OcclusionArea).hideFlags;
            ActivateTrigger();
        }
    }
}
