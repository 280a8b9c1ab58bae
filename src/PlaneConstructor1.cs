/*
 * Builds a Unity Plane from a normal and a distance d, copying both inputs to outputs alongside
 * the result. A failure anywhere in the try, including a cast to Vector3 or float, goes to the
 * catch, which sets a fixed error text and fires Error.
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
            " - d (Single)\r\n\r\n" +
            "Output parameters:\r\n" +
            " - inNormal (Vector3)\r\n" +
            " - d (Single)\r\n" +
            " - result (Instance of Plane)\r\n" +
            " - errorMessage (String)\r\n")]
    public class PlaneConstructor1 : LogicBlock
    {
        public Variable inNormalIn;
        public Variable inNormalOut;
        [Parameter(VariableType.Input, typeof(float), Name = "d")]
        public Variable dIn;
        public Variable dOut;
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
                // Unity normalizes the normal but stores d as given. Example: inNormal (0,0,5) and
                // d 2 give normal (0,0,1) and distance 2, so points with dot(normal, p) + 2 = 0,
                // the plane z = -2, lie on it.
                result.Value = new Plane((Vector3)inNormalIn.Value, (float)dIn.Value);
                inNormalOut.Value = inNormalIn.Value;
                // The echoes are written only after the Plane is built, so a failed creation
                // leaves every output unchanged.
                dOut.Value = dIn.Value;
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
