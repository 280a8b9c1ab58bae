/*
 * Renames a ScriptableObject given through an input variable and passes the same object on through
 * an output. In rejects a missing object through the Error trigger. Otherwise it assigns the new
 * name, exposes the object and fires the unnamed trigger, in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets name (String) property of ScriptableObject")]
    [VisualLogicBlock("name", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Set")]
    [Obsolete]
    public class ScriptableObjectnameSet : LogicBlock
    {
        public Variable ScriptableObjectIn;
        [Parameter (VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable ScriptableObjectOut;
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
                errorMessage.Value = "ScriptableObject is NULL";
                ActivateTrigger("Error"); // Alternative trigger out (error)
                return;
            }
            if (exitCondition)
            {
                // The explicit cast passes a null input through as null. It throws
                // InvalidCastException when the variable holds a non-string, and then no output is
                // set and no trigger fires.
                ScriptableObjectInstance.name = (string)nameIn.Value;
                // ScriptableObject is a class, so this hands later blocks the same renamed object,
                // not a copy.
                ScriptableObjectOut.Value = ScriptableObjectInstance;
                ActivateTrigger();
            }
        }//In
    }//ScriptableObjectnameSet
}
