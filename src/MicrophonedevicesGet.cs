/*
 * Exposes Microphone.devices as an output whose value is supplied on request, with no entry
 * trigger or output triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("devices", "UnityEngine/Microphone", ParentName = "Microphone Get")]
    [VisualLogicBlockDescription("Return devices (String[]) property of Microphone")]
    public class MicrophonedevicesGet : LogicBlock
    {
        /// <summary>
        /// The attribute names the handler below by a string, so renaming the method means changing
        /// this string too. The handler writes the device list into the event args rather than into
        /// the field.
        /// </summary>
        [ParameterEvents (OnGetValueDelegate = "devicesOut_onGetValue")]
        public Variable devices;
        public void devicesOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Microphone.devices;
        }
    }
}
