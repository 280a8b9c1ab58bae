/*
 * Divides each component of a Vector3 input by a float input and publishes the quotient when the
 * entry method In runs, then fires the trigger through the unnamed ActivateTrigger call; "Exit" is
 * the only trigger registered.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "Division",
        "Math/Vector3",
        ParentName = "Vector3 Do")]
    public class Vector3op_DivisionDo : Obvobex.Elrivik.Runtime.LogicBlock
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


        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            UnityEngine.Vector3 a = ((UnityEngine.Vector3)aIn.Value);
            // This is component-wise float division: a = (2,4,6) with d = 2 gives (1,2,3). With d
            // = 0 nothing throws; nonzero components become positive or negative infinity and zero
            // components become NaN. dIn must hold a boxed float, or the unboxing cast throws
            // InvalidCastException.
            result.Value =
                a / ((System.Single)dIn.Value)
            ;
            // The result is stored before this call, so blocks reached from the trigger read the
            // new quotient.
            ActivateTrigger();
        }
    }
}
