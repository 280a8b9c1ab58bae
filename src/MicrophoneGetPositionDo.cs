/*
 * Returns the current sample position of recording on the named device as an int and copies the
 * name through. All outputs are written before Exit fires, and then ActivateCustomTriggers runs
 * because GetUseCustomTriggers returns true.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetPosition", "UnityEngine/Microphone", ParentName = "Microphone Do")]
    [VisualLogicBlockDescription(@"Microphone.GetPosition()

Input parameters:
 - deviceName (String)

Output parameters:
 - deviceName (String)
 - result (Int32)
")]
    public class MicrophoneGetPositionDo : LogicBlock
    {

        public Variable deviceNameIn;
        public Variable deviceNameOut;
        [Parameter(VariableType.OUT, typeof(int), Name="result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        
[EntryTrigger] 	
public void In()	
{

result.Value = UnityEngine.Microphone.GetPosition((string)deviceNameIn.Value);
// The echo is a plain copy of the input value, so a null name comes out as null.
deviceNameOut.Value = deviceNameIn.Value;
ActivateTrigger();	ActivateCustomTriggers();
}
public override bool GetUseCustomTriggers() { return true; }
	}
}
