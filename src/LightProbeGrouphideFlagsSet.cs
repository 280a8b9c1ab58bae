/*
 * Assigns the hideFlags property of a LightProbeGroup from an input variable as a visual logic
 * block. In resolves the instance with an as cast and routes a missing or wrong-typed value to the
 * Error trigger with a message. Otherwise In unboxes the flags, assigns them, writes the same
 * instance to its output and fires the parameterless trigger.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlock("hideFlags",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Set")]

    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of LightProbeGroup")]

    [ObsoleteAttribute]

    public class LightProbeGrouphideFlagsSet : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]

        public Variable hideFlagsIn;



        public Variable LightProbeGroupOut;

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



            // condition1 is constant true, so the else-if is taken whenever the instance was
            // found.
            var condition1 = true;

            var prototype1 = this.LightProbeGroupIn.Value as UE.LightProbeGroup;

            var condition2 = prototype1 != null;

            if (!condition2) {

                // Both a null value and a value of another type produce this message, because the
                // as cast returns null for either.
                errorMessage.Value = "LightProbeGroup is NULL";

                ActivateTrigger("Error"); return;

            } else if (condition2 == condition1) {

                // This unboxes, so hideFlagsIn must hold a HideFlags value; a null there throws
                // NullReferenceException before anything is assigned.
                var prototype2 = (UnityEngine.HideFlags)hideFlagsIn.Value;

                prototype1.hideFlags = prototype2;

                // The instance is written out only after the assignment, so later blocks see the
                // updated flags.
                this.LightProbeGroupOut.Value = prototype1;

                ActivateTrigger(); return;

            }



        }



    }

}
