/*
 * Queries the frequency range that a named recording device supports and exposes it as two integer
 * outputs, copying the device name through unchanged. The name is a reference cast to string, so a
 * null name passes the cast and goes to Microphone.GetDeviceCaps as is. After Exit fires,
 * ActivateCustomTriggers runs, and it is paired with the GetUseCustomTriggers override that
 * returns true.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetDeviceCaps", "UnityEngine/Microphone", ParentName = "Microphone Do")]
    [VisualLogicBlockDescription(@"Microphone.GetDeviceCaps()

Input parameters:
 - deviceName (String)

Output parameters:
 - deviceName (String)
 - minFreq (Int32)
 - maxFreq (Int32)
")]
    public class MicrophoneGetDeviceCapsDo : LogicBlock
    {

        public Variable deviceNameIn;
        public Variable deviceNameOut;
        public Variable minFreqOut;
        public Variable maxFreqOut;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        
[EntryTrigger] 	
public void In()	
{

int param_MaxFrequency_outData;
 int param_MinFrequency_outData;
 // Unity's signature takes min before max, and the locals are passed in that order even though
 // they are declared max-first.
 UnityEngine.Microphone.GetDeviceCaps((string)deviceNameIn.Value, out param_MinFrequency_outData, out param_MaxFrequency_outData);
deviceNameOut.Value = deviceNameIn.Value;
minFreqOut.Value = param_MinFrequency_outData;
maxFreqOut.Value = param_MaxFrequency_outData;
ActivateTrigger();	ActivateCustomTriggers();
}
public override bool GetUseCustomTriggers() { return true; }
	}
}
