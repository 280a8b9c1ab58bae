/*
 * Exposes LightProbeGroup.GetComponentInChildren with a System.Type argument as a visual logic
 * block. In resolves the instance with an as cast. A missing or wrong-typed instance produces a
 * message and the Error trigger. Otherwise In stores the first matching component, copies the type
 * input to its output and fires the parameterless trigger. OnInitializeDefaultData registers the
 * Exit and Error names used by In.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlock("GetComponentInChildren",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Do")]

    [VisualLogicBlockDescription(@"LightProbeGroup.GetComponentInChildren()" + "\r\n\r\n" +

                                 @"Input parameters:" + "\r\n" +

                                 @" - LightProbeGroup Instance (LightProbeGroup)" + "\r\n" +

                                 @" - t (Type)" + "\r\n\r\n" +

                                 @"Output parameters:" + "\r\n" +

                                 @" - t (Type)" + "\r\n" +

                                 @" - result (Component)" + "\r\n")]

    [ObsoleteAttribute]

    public class LightProbeGroupGetComponentInChildrenDo : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]

        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]

        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]

        public Variable tOut;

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
            // both cases share the error branch.
            var prototype1 = this.LightProbeGroupIn.Value as UE.LightProbeGroup;

            

            if (prototype1 == null) {

                // The message is set before the trigger so that blocks wired to Error can read it.
                errorMessage.Value = "LightProbeGroup Instance is NULL";

                // Returning here leaves result and tOut unwritten when there is no instance.
                ActivateTrigger("Error"); return;

            }



            // The search covers this GameObject and its children and returns the first match. When
            // nothing matches, null is stored and the normal trigger still fires.
            result.Value = prototype1.GetComponentInChildren((System.Type)tIn.Value);

            tOut.Value = tIn.Value;



            ActivateTrigger();



        }



    }

}
