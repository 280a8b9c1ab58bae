/*
 * Writes three float inputs into a copy of an input Vector3 and publishes that copy, while also
 * echoing the three floats to their own outputs. The entry method In reads every input, builds the
 * result, and fills all four outputs before it fires anything, so whatever runs from a trigger
 * sees this run's values. OnInitializeDefaultData registers one named trigger, "Exit".
 * GetUseCustomTriggers returns true, and In calls ActivateCustomTriggers right after the unnamed
 * ActivateTrigger.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// 
    /// Vector3.Set() METHOD
    /// 
    /// Input parameters:
    ///  - Vector3 Instance (Vector3)
    ///  - new_x (Single)
    ///  - new_y (Single)
    ///  - new_z (Single)
    /// 
    /// Output parameters:
    ///  - new_x (Single)
    ///  - new_y (Single)
    ///  - new_z (Single)
    /// 
    /// 
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "Set",
        "UnityEngine/Vector3",
        ParentName = "Vector3 Do"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Vector3.Set()

Input parameters:
 - Vector3 Instance (Vector3)
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)

Output parameters:
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
")
    ]
    public class Vector3SetDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "Vector3 Instance")]
        public Obvobex.Elrivik.Runtime.Variable Vector3In;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "new_x")]
        public Obvobex.Elrivik.Runtime.Variable new_xIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "new_y")]
        public Obvobex.Elrivik.Runtime.Variable new_yIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "new_z")]
        public Obvobex.Elrivik.Runtime.Variable new_zIn;

        // --------------------------------------------
        // Output Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Vector3), Name = "Vector3")]
        public Obvobex.Elrivik.Runtime.Variable result;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "new_x")]
        public Obvobex.Elrivik.Runtime.Variable new_xOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "new_y")]
        public Obvobex.Elrivik.Runtime.Variable new_yOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "new_z")]
        public Obvobex.Elrivik.Runtime.Variable new_zOut;




        // --------------------------------------------
        // Defaults

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        // --------------------------------------------
        // TRIGGERS 


        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Vector3 is a struct, so this cast unboxes a separate copy. Set changes only this
            // local, and the value held by Vector3In stays as it was. If Vector3In holds null, the
            // unboxing cast throws before any output is written.
            UnityEngine.Vector3 Vector3Out = ((UnityEngine.Vector3)Vector3In.Value);
            // Each argument is an unboxing cast, so each input must hold a boxed float; a boxed
            // int or double throws InvalidCastException. Example: instance (1,2,3) with 4, 5 and 6
            // gives (4,5,6), because Set overwrites all three components and keeps none of the
            // original ones.
            Vector3Out.Set((System.Single)new_xIn.Value, (System.Single)new_yIn.Value, (System.Single)new_zIn.Value);
            // The three float outputs receive the same boxed objects the inputs hold, copied
            // through unchanged.
            new_xOut.Value = new_xIn.Value;
            new_yOut.Value = new_yIn.Value;
            new_zOut.Value = new_zIn.Value;
            // Assigning boxes the modified local into result, so the output is independent of the
            // vector stored in Vector3In.
            result.Value = Vector3Out;
            // Every output is already set at this point, and the custom triggers fire after the
            // unnamed one.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
    }
}
