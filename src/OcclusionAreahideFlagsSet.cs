/*
 * Assigns the hideFlags input to an OcclusionArea input and passes the same instance on through
 * OcclusionAreaOut. In checks the instance first: a null, wrongly typed or destroyed one sets
 * errorMessage and fires Error before any change. Otherwise the flags are written, the output is
 * set and the parameterless trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of OcclusionArea")]
    [Obsolete]
    public class OcclusionAreahideFlagsSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        [Parameter(VariableType.Output, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaOut;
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
            if (val as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea is NULL";
                ActivateTrigger("Error");
                return;
            }
            (OcclusionAreaIn.Value as OcclusionArea).hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
            // The hideFlags input must be non-null, since the unboxing cast to HideFlags above
            // throws on null. The output carries the same reference, so later blocks act on the
            // changed object.
            OcclusionAreaOut.Value = OcclusionAreaIn.Value;
            ActivateTrigger();
        }
    }
}
