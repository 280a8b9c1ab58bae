/*
 * Exposes LightProbeGroup.GetComponents with a System.Type argument as a visual logic block. In
 * resolves the instance with an as cast. A missing or wrong-typed instance produces a message and
 * the Error trigger. Otherwise In stores the array of matching components, copies the type input
 * to its output and fires the parameterless trigger. OnInitializeDefaultData registers the Exit
 * and Error names that In uses.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [ObsoleteAttribute]

    [VisualLogicBlock("GetComponents",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Do")]

    [VisualLogicBlockDescription(@"LightProbeGroup.GetComponents()" + "\r\n\r\n" +

                                 @"Input parameters:" + "\r\n" +

                                 @" - LightProbeGroup Instance (LightProbeGroup)" + "\r\n" +

                                 @" - type (Type)" + "\r\n\r\n" +

                                 @"Output parameters:" + "\r\n" +

                                 @" - type (Type)" + "\r\n" +

                                 @" - result (Component[])" + "\r\n")]

    public class LightProbeGroupGetComponentsDo : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]

        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]

        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]

        public Variable typeOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]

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
            // both cases share the error branch.
            var prototype1 = this.LightProbeGroupIn.Value as UE.LightProbeGroup;

            

            if (prototype1 == null) {

                // The message is set before the trigger so that blocks wired to Error can read it.
                errorMessage.Value = "LightProbeGroup Instance is NULL";

                // Returning here leaves result and typeOut unwritten on the error path.
                ActivateTrigger("Error"); return;

            }



            // Only components on this same GameObject are collected. When there is no match, an
            // empty array is stored rather than null, and the normal trigger fires.
            result.Value = prototype1.GetComponents((System.Type)typeIn.Value);

            typeOut.Value = typeIn.Value;



            ActivateTrigger();



        }



    }

}
