/*
 * Variant of the GetComponentsInChildren block that also takes includeInactive. In routes a null
 * or mistyped instance to Error with a message. Otherwise it runs the search with both inputs,
 * writes the Component array to result, echoes t and includeInactive, and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [System.ObsoleteAttribute]
    public class AudioChorusFilterGetComponentsInChildrenDo1 : LogicBlock
    {
        /// <summary>
        /// Converted with as, so a non-AudioChorusFilter value ends on the Error path.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Unboxed with a bool cast in In, so it needs a boolean value to be set.
        /// </summary>
        [Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioChorusFilter target_AudioChorusFilterIn = AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;
            if (target_AudioChorusFilterIn == null)
            {
                errorMessage.Value = "AudioChorusFilter Instance is NULL";
                ActivateTrigger("Error");
                // Stops before any output is written, so result, tOut and includeInactiveOut keep
                // earlier values.
                return;
            }

            // With includeInactive true, components on deactivated child objects are returned as
            // well; with false they are left out, as in the one-argument overload.
            result.Value = target_AudioChorusFilterIn.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Both inputs are echoed after the call, so later blocks see exactly the values used
            // for the search.
            includeInactiveOut.Value = includeInactiveIn.Value;

            // Fired whatever the array holds, including an empty one.
            ActivateTrigger();
        }
    }
}
