/*
 * Wraps Unity's CompareTag as a visual logic block. In casts the instance input, checks whether
 * its GameObject carries the tag given, stores the boolean in result and echoes the tag, then
 * branches on that boolean.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("AudioChorusFilter.CompareTag()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    public class AudioChorusFilterCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Read with a direct cast in In, so this block has no null check and no Error output.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Only TRUE and FALSE are registered here; there is no Exit or Error output.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioChorusFilter target_AudioChorusFilterIn = (UnityEngine.AudioChorusFilter)AudioChorusFilterIn.Value;

            result.Value = target_AudioChorusFilterIn.CompareTag((string)tagIn.Value);
            // Echoes the input tag for later blocks; e.g. tag "Player" on an object tagged Player
            // gives result true and tagOut "Player".
            tagOut.Value = tagIn.Value;

            // Branches on the boolean just stored in result, unboxed back from the Variable.
            if ((bool)result.Value)
            {
                // This call names no output, while the other branch names FALSE; which output it
                // fires is decided by LogicBlock.
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
