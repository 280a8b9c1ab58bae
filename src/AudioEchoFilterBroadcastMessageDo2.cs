/*
 * Exposes BroadcastMessage on an AudioEchoFilter as a visual logic block with two registered
 * exits. In() checks the incoming instance and, if it is missing, writes an error message and
 * fires Error; otherwise it broadcasts the method name, echoes the name to its output and hands
 * the instance on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [VisualLogicBlockDescription(@"AudioEchoFilter.BroadcastMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
    public class AudioEchoFilterBroadcastMessageDo2 : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// result receives the filter instance itself, because BroadcastMessage returns void and
        /// there is no return value to store.
        /// </summary>
        public Variable result;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns both null and a value of another type into null, so either case
            // takes the Error route.
            var AudioechofilterTemp = AudioEchoFilterIn.Value as AudioEchoFilter;
            if (AudioechofilterTemp == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The one-argument overload uses Unity's default RequireReceiver option.
            AudioechofilterTemp.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = AudioechofilterTemp;
            ActivateTrigger();
        }
    }
}
