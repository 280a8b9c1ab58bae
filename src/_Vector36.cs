/*
 * Adds two Vector3 inputs component by component and publishes the sum when the entry method In
 * runs, then fires the trigger; "Exit" is the only one registered.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "Addition",
        "Math/Vector3",
        ParentName = "Vector3 Do")]
    public class Vector3op_AdditionDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "a")]
        public Obvobex.Elrivik.Runtime.Variable aIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "b")]
        public Obvobex.Elrivik.Runtime.Variable bIn;

        // --------------------------------------------
        // Output Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Vector3), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;




        // --------------------------------------------
        // Defaults

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        // --------------------------------------------
        // TRIGGERS 


        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Both inputs are unboxed, so a null or non-Vector3 value throws before result is
            // written. Example: (1,2,3) + (4,5,6) gives (5,7,9). Float overflow in a component
            // gives infinity rather than an exception.
            result.Value =
                ((UnityEngine.Vector3)aIn.Value) + ((UnityEngine.Vector3)bIn.Value)
            ;
            // Fires only after result holds the sum.
            ActivateTrigger();
        }
    }
}
