/*
 * Reads the instance ID of a MonoBehaviour from the input variable into the int result output and
 * continues the flow; a null instance writes the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
    [VisualLogicBlockDescription(@"MonoBehaviour.GetInstanceID()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)

Output parameters:
 - result (Int32)
")]
	[Obsolete()]
    public class MonoBehaviourGetInstanceIDDo : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Typed int, matching the return type of GetInstanceID.
        /// </summary>
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast plus Unity's overloaded == sends a null value, a non-MonoBehaviour value
            // and a destroyed instance alike to the Error branch.
            MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
            if (mb == null)
            {
                errorMessage.Value = "MonoBehaviour Instance is NULL";
                ActivateTrigger("Error");

            } else
            {
				result.Value = mb.GetInstanceID();
                ActivateTrigger();
            }
        }
    }
}
