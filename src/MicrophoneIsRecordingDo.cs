/*
 * Asks whether the named device is recording, writes the answer to result, copies the name through
 * and then branches. A true answer takes the no-argument trigger and a false one takes FALSE. This
 * block has no custom-trigger override and makes no custom-trigger call.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("IsRecording", "UnityEngine/Microphone", ParentName = "Microphone Do")]
    [VisualLogicBlockDescription(@"Microphone.IsRecording()

Input parameters:
 - deviceName (String)

Output parameters:
 - deviceName (String)
 - result (Boolean)
")]
    public class MicrophoneIsRecordingDo : LogicBlock
    {

        public Variable deviceNameIn;
        public Variable deviceNameOut;
        [Parameter(VariableType.OUT, typeof(bool), Name="result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        
        [EntryTrigger]
        public void In()
        {

result.Value = UnityEngine.Microphone.IsRecording((string)deviceNameIn.Value);
// The echo is written before either trigger fires, so it is already set on both branches.
deviceNameOut.Value = deviceNameIn.Value;
if ((bool)result.Value) ActivateTrigger();
else ActivateTrigger("FALSE");
}
	}
}
