/*
 * Reads the hideFlags property of a LightProbeGroup into an output variable as a visual logic
 * block. In resolves the instance with an as cast and routes a missing or wrong-typed value to the
 * Error trigger with a message. Otherwise In writes the flags and fires the parameterless trigger.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [ObsoleteAttribute]

    [VisualLogicBlock("hideFlags",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Get")]

    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of LightProbeGroup")]

    public class LightProbeGrouphideFlagsGet : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]

        public Variable hideflagsOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]

        public Variable errorMessage;



        public override void OnInitializeDefaultData ()

        {

            RegisterOutputTrigger("Exit");

            RegisterOutputTrigger("Error");

        }



        [EntryTrigger]

        public void In()

        {



            // condition1 is constant true. The else-if below therefore compares condition2 with
            // true, and condition2 is always true in that branch.
            var condition1 = true;

            var prototype1 = this.LightProbeGroupIn.Value as UE.LightProbeGroup;

            var condition2 = prototype1 != null;

            if (!condition2) {

                // Both a null value and a value of another type produce this message, because the
                // as cast returns null for either.
                errorMessage.Value = "LightProbeGroup is NULL";

                ActivateTrigger("Error"); return;

            } else if (condition2 == condition1) {

                // For example, an object hidden in the hierarchy and locked for editing yields
                // HideInHierarchy | NotEditable as one combined flags value.
                var result = prototype1.hideFlags;

                // The enum is boxed into the output variable, so readers must unbox it as
                // HideFlags.
                hideflagsOut.Value = (object)result;

                ActivateTrigger(); return;

            }



        }



    }

}
