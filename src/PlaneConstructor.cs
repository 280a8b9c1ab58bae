/*
 * Builds a Unity Plane from a normal and a point on it, then echoes both inputs to their outputs
 * beside the result. Any exception in the try, such as a failed input cast, becomes the fixed
 * error text and the Error trigger. Unity normalizes the normal and sets the distance to minus its
 * dot product with the point.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ("Instance", "UnityEngine/Plane", ParentName = "Plane Create")]
    [VisualLogicBlockDescriptionAttribute ("Plane Constructor\r\n\r\n" +
            "Input parameters:\r\n" +
            " - inNormal (Vector3)\r\n" +
            " - inPoint (Vector3)\r\n\r\n" +
            "Output parameters:\r\n" +
            " - inNormal (Vector3)\r\n" +
            " - inPoint (Vector3)\r\n" +
            " - result (Instance of Plane)\r\n" +
            " - errorMessage (String)\r\n")]
    public class PlaneConstructor : LogicBlock
    {
        public Variable inNormalIn;
        public Variable inNormalOut;
        public Variable inPointIn;
        public Variable inPointOut;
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
                // Example: inNormal (0,2,0) and inPoint (0,3,0) give normal (0,1,0) and distance
                // -3. If either cast fails, no output is written.
                result.Value = new Plane((Vector3)inNormalIn.Value, (Vector3)inPointIn.Value);
                inNormalOut.Value = inNormalIn.Value;
                inPointOut.Value = inPointIn.Value;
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
