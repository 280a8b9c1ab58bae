/*
 * Builds a Vector3 from three float inputs, echoes each input to its output and activates the
 * default trigger. Any exception in that sequence is caught: an error text is written and the
 * Error trigger fires instead. Both exits are registered at initialization. Unlike the math
 * blocks, this one neither calls ActivateCustomTriggers nor overrides GetUseCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "Math/Vector3", ParentName = "Vector3 Create")]
    [VisualLogicBlockDescription(@"Vector3 Constructor

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - result (Instance of Vector3)
 - errorMessage (String)
")]
    public class Vector3Constructor : LogicBlock
    {
        public Variable xIn = null;
        public Variable xOut = null;

        public Variable yIn = null;
        public Variable yOut = null;

        public Variable zIn = null;
        public Variable zOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
                    try
                    {
                        // Each input is cast to float, and a value that fails its cast throws
                        // here, before result is touched.
                        result.Value = (Vector3) new Vector3( (float)xIn.Value, (float)yIn.Value, (float)zIn.Value );
                        xOut.Value = xIn.Value;
                        yOut.Value = yIn.Value;
                        zOut.Value = zIn.Value;
                        base.ActivateTrigger();
                    }
                    catch
                    {
                        // The bare catch also covers the echo assignments and the default trigger
                        // call itself. Result and some outputs may therefore already hold new
                        // values when Error fires.
                        errorMessage.Value = "Object creation error!";
                        base.ActivateTrigger("Error");
                    }
                                }
    }
}
