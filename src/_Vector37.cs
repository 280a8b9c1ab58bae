/*
 * Subtracts one Vector3 input from another component by component and publishes the difference
 * when In runs, then fires the trigger; "Exit" is the only one registered.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "Subtraction",
        "Math/Vector3",
        ParentName = "Vector3 Do")]
    public class Vector3op_SubtractionDo : Obvobex.Elrivik.Runtime.LogicBlock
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
            // The order matters: this is a minus b. For example, (5,7,9) - (4,5,6) gives (1,2,3),
            // while swapping the inputs gives (-1,-2,-3). A null or wrong-type input throws in the
            // unboxing cast before result changes.
            result.Value =
                ((UnityEngine.Vector3)aIn.Value) - ((UnityEngine.Vector3)bIn.Value)
            ;
            // Fires after the difference is stored.
            ActivateTrigger();
        }
    }
}
