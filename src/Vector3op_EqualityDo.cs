/*
 * Compares two Vector3 inputs with Unity's == operator and publishes the bool outcome when the
 * entry method In runs. It then fires the trigger; "Exit" is the only one registered.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "Equality",
        "Math/Vector3",
        ParentName = "Vector3 Do")]
    public class Vector3op_EqualityDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "lhs")]
        public Obvobex.Elrivik.Runtime.Variable lhsIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "rhs")]
        public Obvobex.Elrivik.Runtime.Variable rhsIn;

        // --------------------------------------------
        // Output Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Boolean), Name = "result")]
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
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public void In()
        {
            // Both inputs are unboxed into locals, so a null or non-Vector3 value throws here,
            // before result is touched.
            UnityEngine.Vector3 lhs = ((UnityEngine.Vector3)lhsIn.Value);
            UnityEngine.Vector3 rhs = ((UnityEngine.Vector3)rhsIn.Value);
            // Unity's Vector3 == is approximate: it is true when the squared length of lhs minus
            // rhs falls below a very small threshold. For example, (1,0,0) and (1.000001,0,0)
            // differ by 1e-6, whose square is 1e-12, so they compare equal. Vector3.Equals, by
            // contrast, compares the components exactly.
            result.Value =
                lhs == rhs
            ;
            // The trigger fires only after result holds the comparison, on both the true and the
            // false outcome.
            ActivateTrigger();
        }
    }
}
