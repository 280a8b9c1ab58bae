/*
 * Builds a Unity Plane through three points a, b and c, then copies each point to its output next
 * to the result. Any exception in the try reaches the catch, which sets a fixed error text and
 * fires Error. Unity takes the normal as the normalized cross product of b - a and c - a, and the
 * distance as minus its dot product with a.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ("Instance", "UnityEngine/Plane", ParentName = "Plane Create")]
    [VisualLogicBlockDescriptionAttribute ("Plane Constructor\r\n\r\n" +
            "Input parameters:\r\n" +
            " - a (Vector3)\r\n" +
            " - b (Vector3)\r\n" +
            " - c (Vector3)\r\n\r\n" +
            "Output parameters:\r\n" +
            " - a (Vector3)\r\n" +
            " - b (Vector3)\r\n" +
            " - c (Vector3)\r\n" +
            " - result (Instance of Plane)\r\n" +
            " - errorMessage (String)\r\n")]
    public class PlaneConstructor2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "a")]
        public Variable aIn;
        public Variable aOut;
        [Parameter(VariableType.Input, typeof(Vector3), Name = "b")]
        public Variable bIn;
        public Variable bOut;
        public Variable cIn;
        public Variable cOut;
        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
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
                // Example: a (0,0,0), b (0,0,1), c (1,0,0) give normal (0,1,0) and distance 0;
                // swapping b and c flips the normal to (0,-1,0). Collinear points give a zero
                // cross product, which Unity normalizes to the zero vector without throwing, so
                // the block still succeeds.
                result.Value = new Plane((Vector3)aIn.Value, (Vector3)bIn.Value, (Vector3)cIn.Value);
                aOut.Value = aIn.Value;
                bOut.Value = bIn.Value;
                cOut.Value = cIn.Value;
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
