/*
 * Builds a Color32 from four byte inputs, stores it in result and echoes each input to its
 * matching output. In wraps the whole sequence in a try block, so any failed cast or construction
 * sets errorMessage and fires Error instead of the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Color32 Constructor

Input parameters:
 - r (Byte)
 - g (Byte)
 - b (Byte)
 - a (Byte)

Output parameters:
 - r (Byte)
 - g (Byte)
 - b (Byte)
 - a (Byte)
 - result (Instance of Color32)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/Color32", ParentName = "Color32 Create")]
    public class Color32Constructor : LogicBlock
    {
        public Variable rIn;

        public Variable rOut;

        public Variable gIn;

        public Variable gOut;

        public Variable bIn;

        public Variable bOut;

        public Variable aIn;

        public Variable aOut;

        public Variable result;

        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // Each cast unboxes, so it succeeds only for a boxed byte; a boxed int 255, for
                // instance, throws InvalidCastException and lands in the catch.
                result.Value = new Color32((byte)rIn.Value, (byte)gIn.Value, (byte)bIn.Value, (byte)aIn.Value);

                // The echoes run only after construction succeeds, so on the Error path every
                // output keeps its previous value.
                rOut.Value = rIn.Value;

                gOut.Value = gIn.Value;

                bOut.Value = bIn.Value;

                aOut.Value = aIn.Value;

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

    }
}
