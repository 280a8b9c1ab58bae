/*
 * Starts recording on the named device with the given loop flag, length in seconds and sample
 * rate. It returns the AudioClip from Microphone.Start in result and copies each input to its
 * matching output. Exit fires next, followed by ActivateCustomTriggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Start", "UnityEngine/Microphone", ParentName = "Microphone Do")]
    [VisualLogicBlockDescription(@"Microphone.Start()

Input parameters:
 - deviceName (String)
 - loop (Boolean)
 - lengthSec (Int32)
 - frequency (Int32)

Output parameters:
 - deviceName (String)
 - loop (Boolean)
 - lengthSec (Int32)
 - frequency (Int32)
 - result (AudioClip)
")]
    public class MicrophoneStartDo : LogicBlock
    {

        public Variable deviceNameIn;
        public Variable deviceNameOut;
        public Variable loopIn;
        public Variable loopOut;
        public Variable lengthSecIn;
        public Variable lengthSecOut;
        public Variable frequencyIn;
        public Variable frequencyOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        
[EntryTrigger] 	
public void In()	
{

// loopIn, lengthSecIn and frequencyIn are unboxed. A null in any of them throws
// NullReferenceException, and a boxed value of another type throws InvalidCastException, in both
// cases before any output is written. The device name is a reference cast and accepts null.
result.Value = UnityEngine.Microphone.Start((string)deviceNameIn.Value, (bool)loopIn.Value, (int)lengthSecIn.Value, (int)frequencyIn.Value);
deviceNameOut.Value = deviceNameIn.Value;
loopOut.Value = loopIn.Value;
lengthSecOut.Value = lengthSecIn.Value;
frequencyOut.Value = frequencyIn.Value;
ActivateTrigger();	ActivateCustomTriggers();
}
public override bool GetUseCustomTriggers() { return true; }
	}
}
