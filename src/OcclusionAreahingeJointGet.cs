/*
 * Reads the hingeJoint property of an OcclusionArea input into hingejointOut. In fires Error with
 * a fixed message when the input does not hold a live OcclusionArea. Otherwise it stores the
 * property value and fires the parameterless trigger. Exit and Error are registered in
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of OcclusionArea")]
    [Obsolete]
    public class OcclusionAreahingeJointGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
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
            // The second as-cast on val gives an OcclusionArea-typed comparison, so Unity's
            // overloaded == also catches destroyed objects.
            if (val as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea is NULL";
                ActivateTrigger("Error");
                return;
            }
            hingejointOut.Value = (OcclusionAreaIn.Value as OcclusionArea).hingeJoint;
            ActivateTrigger();
        }
    }
}
