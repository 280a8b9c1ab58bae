/*
 * Reads the name property of a LightProbeGroup into a string output as a visual logic block. In
 * resolves the instance with an as cast and routes a missing or wrong-typed value to the Error
 * trigger with a message. Otherwise In writes the name and fires the parameterless trigger.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [ObsoleteAttribute]

    [VisualLogicBlock("name",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Get")]

    [VisualLogicBlockDescription("Return name (String) property of LightProbeGroup")]

    public class LightProbeGroupnameGet : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(string), Name = "name")]

        public Variable nameOut;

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

                // A component shares its name with its GameObject, so this reads the GameObject's
                // name.
                var result = prototype1.name;

                // The name is stored as an object in the output variable, and readers cast it back
                // to string.
                nameOut.Value = (object)result;

                ActivateTrigger(); return;

            }



        }



    }

}
