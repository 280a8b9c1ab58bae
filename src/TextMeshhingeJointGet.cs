/*
 * Places the hingeJoint property of a TextMesh into hingejointOut when In fires. If the cast to
 * TextMesh gives null, the block sets errorMessage and activates Error. Otherwise it copies the
 * property and activates the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshhingeJointGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool __condition__ = true;
            var __temp__ = TextMeshIn.Value as TextMesh;
            bool __result__ = __temp__ != null;
            // A destroyed TextMesh also counts as null here, because UnityEngine.Object overloads
            // equality, so it is reported as missing.
            if (!__result__)
            {
                errorMessage.Value = "TextMesh is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (__result__ == __condition__)
            {
                hingejointOut.Value = __temp__.hingeJoint;
                ActivateTrigger();
                return;
            }
        }

    }
}
