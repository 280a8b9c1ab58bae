/*
 * Negates each component of a Vector3 input and publishes the result when In runs, then fires the
 * trigger; "Exit" is the only one registered.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "UnaryNegation",
        "Math/Vector3",
        ParentName = "Vector3 Do")]
    public class Vector3op_UnaryNegationDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "a")]
        public Obvobex.Elrivik.Runtime.Variable aIn;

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
            // The input is unboxed into a local, so a null or non-Vector3 value throws here,
            // before result is written.
            UnityEngine.Vector3 a = ((UnityEngine.Vector3)aIn.Value);
            // Multiplying by -1 flips the sign of each component: (1,-2,3) becomes (-1,2,-3). Zero
            // components become negative zero, which still compares equal to zero.
            result.Value =
                a * -1f
            ;
            // Fires only after result holds the negated vector.
            ActivateTrigger();
        }
    }
}
