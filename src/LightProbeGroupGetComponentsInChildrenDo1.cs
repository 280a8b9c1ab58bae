/*
 * Exposes LightProbeGroup.GetComponentsInChildren with a System.Type and an includeInactive flag
 * as a visual logic block. In resolves the instance with an as cast. A missing or wrong-typed
 * instance produces a message and the Error trigger. Otherwise In stores the matching components,
 * copies both inputs to their outputs and fires the parameterless trigger. OnInitializeDefaultData
 * registers the Exit and Error names that In uses.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlock("GetComponentsInChildren",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Do")]

    [VisualLogicBlockDescription(@"LightProbeGroup.GetComponentsInChildren()" + "\r\n\r\n" +

                                 @"Input parameters:" + "\r\n" +

                                 @" - LightProbeGroup Instance (LightProbeGroup)" + "\r\n" +

                                 @" - t (Type)" + "\r\n" +

                                 @" - includeInactive (Boolean)" + "\r\n\r\n" +

                                 @"Output parameters:" + "\r\n" +

                                 @" - t (Type)" + "\r\n" +

                                 @" - includeInactive (Boolean)" + "\r\n" +

                                 @" - result (Component[])" + "\r\n")]

    [ObsoleteAttribute]

    public class LightProbeGroupGetComponentsInChildrenDo1 : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]

        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]

        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]

        public Variable tOut;

        [Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]

        public Variable includeInactiveIn;

        [Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]

        public Variable includeInactiveOut;

        /// <summary>
        /// The array of components found. Its contents depend on the includeInactive input as well
        /// as the type.
        /// </summary>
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

                // Returning here leaves result and both pass-through outputs unwritten on the
                // error path.
                ActivateTrigger("Error"); return;

            }



            // The bool is unboxed, so includeInactiveIn must hold a bool; a null there throws
            // NullReferenceException before any output is written. Example: passing true also
            // collects components on disabled child GameObjects, while false returns only those on
            // active ones.
            result.Value = prototype1.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);

            tOut.Value = tIn.Value;

            // Both inputs are copied only after the search succeeds, so they appear on the outputs
            // together with the result they produced.
            includeInactiveOut.Value = includeInactiveIn.Value;



            ActivateTrigger();



        }



    }

}
