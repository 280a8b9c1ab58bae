/*
 * Reads the name of a ScriptableObject given through an input variable and publishes it as a
 * string output. In checks the input and sends a missing object to the Error trigger with a
 * message. Only a valid object has its name copied out before the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return name (String) property of ScriptableObject")]
    [VisualLogicBlock("name", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Get")]
    [Obsolete]
    public class ScriptableObjectnameGet : LogicBlock
    {
        public Variable ScriptableObjectIn;
        [Parameter (VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }//OnInitializeDefaultData

        [EntryTrigger]
        public void In()
        {
            // Get ScriptableObject instance from input parameter
            var ScriptableObjectInstance = ScriptableObjectIn.Value as UnityEngine.ScriptableObject;
            var exitCondition = ScriptableObjectInstance != null;
            if (!exitCondition)
            {
                // The error text is the only output written on this path; nameOut keeps whatever
                // it held from an earlier run.
                errorMessage.Value = "ScriptableObject is NULL";
                ActivateTrigger("Error"); // Alternative trigger out (error)
                return;
            }
            if (exitCondition)
            {
                nameOut.Value = ScriptableObjectInstance.name;
                ActivateTrigger();
            }
        }//In
    }//ScriptableObjectnameGet
}
