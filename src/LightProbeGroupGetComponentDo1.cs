/*
 * Exposes LightProbeGroup.GetComponent with a string argument as a visual logic block. In resolves
 * the instance with an as cast. A missing or wrong-typed instance produces a message and the Error
 * trigger. Otherwise In stores the component found by name, copies the name input to its output
 * and fires the parameterless trigger. OnInitializeDefaultData registers the Exit and Error names
 * used there.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [ObsoleteAttribute]

    [VisualLogicBlock("GetComponent",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Do")]

    [VisualLogicBlockDescription(@"LightProbeGroup.GetComponent()" + "\r\n\r\n" +

                                 @"Input parameters:" + "\r\n" +

                                 @" - LightProbeGroup Instance (LightProbeGroup)" + "\r\n" +

                                 @" - type (String)" + "\r\n\r\n" +

                                 @"Output parameters:" + "\r\n" +

                                 @" - type (String)" + "\r\n" +

                                 @" - result (Component)" + "\r\n")]

    public class LightProbeGroupGetComponentDo1 : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]

        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "type")]

        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(string), Name = "type")]

        public Variable typeOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]

        public Variable result;



        public override void OnInitializeDefaultData ()

        {

            RegisterOutputTrigger("Exit");

            RegisterOutputTrigger("Error");

        }



        [EntryTrigger]

        public void In()

        {



            // The as cast gives null both for an empty value and for a value of another type, so
            // both cases reach the same error branch.
            var prototype1 = this.LightProbeGroupIn.Value as UE.LightProbeGroup;

            

            if (prototype1 == null) {

                // The message is set before the trigger so that blocks wired to Error can read it.
                errorMessage.Value = "LightProbeGroup Instance is NULL";

                // Returning here leaves result and typeOut unwritten on the error path.
                ActivateTrigger("Error"); return;

            }



            // The string overload looks the component up by type name. A name that matches no
            // component on the GameObject gives null in result, and the normal trigger still
            // fires.
            result.Value = prototype1.GetComponent((string)typeIn.Value);

            typeOut.Value = typeIn.Value;



            ActivateTrigger();



        }



    }

}
