/*
 * Reads the instance ID of an AudioEchoFilter through a logic block. In() checks the input and
 * reports a missing or wrongly typed instance on the Error trigger with a message; otherwise it
 * writes the ID to result and continues on the success path.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AudioEchoFilter.GetInstanceID()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [System.Obsolete]
    public class AudioEchoFilterGetInstanceIDDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [Parameter(VariableType.Out, typeof(int), Name = "result")]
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
            // GetInstanceID yields an int that identifies this Unity object. result is written
            // only when the instance check passed, so after an error it keeps its earlier value.
            result.Value = AudioechofilterTemp.GetInstanceID();
            ActivateTrigger();
        }
    }
}
