/*
 * Exposes LightProbeGroup.GetComponent with a System.Type argument as a visual logic block. In
 * resolves the instance with an as cast. A missing or wrong-typed instance produces a message and
 * the Error trigger. Otherwise In stores the found component, copies the type input to its output
 * and fires the parameterless trigger. OnInitializeDefaultData registers the Exit and Error names
 * that In relies on.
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

                                 @" - type (Type)" + "\r\n\r\n" +

                                 @"Output parameters:" + "\r\n" +

                                 @" - type (Type)" + "\r\n" +

                                 @" - result (Component)" + "\r\n")]

    public class LightProbeGroupGetComponentDo : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]

        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]

        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]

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

                // The message is written before the trigger fires, so blocks wired to Error can
                // already read it.
                errorMessage.Value = "LightProbeGroup Instance is NULL";

                // Returning here leaves result and typeOut unwritten on the error path.
                ActivateTrigger("Error"); return;

            }



            // The type input is cast directly. When the GameObject has no component of that type,
            // GetComponent returns null, result holds null, and the normal trigger still fires.
            result.Value = prototype1.GetComponent((System.Type)typeIn.Value);

            typeOut.Value = typeIn.Value;



            ActivateTrigger();



        }



    }

}
