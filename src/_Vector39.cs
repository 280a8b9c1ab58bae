/*
 * Scales each component of a Vector3 input by a float input and publishes the product when In
 * runs, then fires the trigger; "Exit" is the only one registered.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "Multiply",
        "Math/Vector3",
        ParentName = "Vector3 Do")]
    public class Vector3op_MultiplyDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "a")]
        public Obvobex.Elrivik.Runtime.Variable aIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Single), Name = "d")]
        public Obvobex.Elrivik.Runtime.Variable dIn;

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


        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // The vector is unboxed into a local; a null or non-Vector3 value throws here.
            UnityEngine.Vector3 a = ((UnityEngine.Vector3)aIn.Value);
            // Each component is multiplied by d: (1,2,3) times 2 gives (2,4,6), and d = 0 gives
            // (0,0,0). dIn must hold a boxed float, or the unboxing cast throws
            // InvalidCastException.
            result.Value =
                a * ((System.Single)dIn.Value)
            ;
            // Fires after the scaled vector is stored in result.
            ActivateTrigger();
        }
    }
}
