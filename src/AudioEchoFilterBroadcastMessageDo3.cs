/*
 * Works like the one-argument BroadcastMessage block, with an extra SendMessageOptions input that
 * is passed to Unity and echoed to its own output. When the AudioEchoFilter input is missing or of
 * another type, In() writes an error message and fires Error. Otherwise it broadcasts, copies both
 * inputs to their outputs, stores the instance in result and takes the success path.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AudioEchoFilter.BroadcastMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [System.Obsolete]
    public class AudioEchoFilterBroadcastMessageDo3 : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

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
            var AudioechofilterTemp = AudioEchoFilterIn.Value as AudioEchoFilter;
            if (AudioechofilterTemp == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn must hold a boxed SendMessageOptions, because unboxing null or another
            // type throws before any output is written; the broadcast reaches this object and
            // every child.
            AudioechofilterTemp.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioechofilterTemp;
            ActivateTrigger();
        }
    }
}
