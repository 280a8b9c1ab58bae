/*
 * Assigns the name property of a LightProbeGroup from a string input as a visual logic block. In
 * resolves the instance with an as cast and routes a missing or wrong-typed value to the Error
 * trigger with a message. Otherwise In casts the input to string, assigns it, writes the same
 * instance to its output and fires the parameterless trigger.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlock("name",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Set")]

    [VisualLogicBlockDescription("Sets name (String) property of LightProbeGroup")]

    [ObsoleteAttribute]

    public class LightProbeGroupnameSet : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.In, typeof(string), Name = "name")]

        public Variable nameIn;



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

                var prototype2 = (string)nameIn.Value;

                // A component shares its name with its GameObject, so this renames the GameObject
                // itself. Every other component on that GameObject then reports the new name too.
                prototype1.name = prototype2;

                // The instance is written out only after the rename, so later blocks see the new
                // name.
                this.LightProbeGroupOut.Value = prototype1;

                ActivateTrigger(); return;

            }



        }



    }

}
