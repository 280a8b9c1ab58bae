/*
 * Reads the hideFlags of a ScriptableObject given through an input variable and publishes the
 * HideFlags value on an output. In checks the input first. If that fails, it writes an error text
 * and fires Error. Otherwise it stores the flags and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ScriptableObject")]
    [VisualLogicBlock("hideFlags", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Get")]
    [Obsolete]
    public class ScriptableObjecthideFlagsGet : LogicBlock
    {
        public Variable ScriptableObjectIn;
        [Parameter (VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
            // The as cast gives null for an empty input or for any value that is not a
            // ScriptableObject. Unity's equality also treats a destroyed object as null, so each
            // of these cases takes the Error path.
            var exitCondition = ScriptableObjectInstance != null;
            if (!exitCondition)
            {
                errorMessage.Value = "ScriptableObject is NULL";
                ActivateTrigger("Error"); // Alternative trigger out (error)
                return;
            }
            if (exitCondition)
            {
                hideflagsOut.Value = ScriptableObjectInstance.hideFlags;
                ActivateTrigger();
            }
        }//In
    }//ScriptableObjecthideFlagsGet
}
