// ----------------------------------------------------------
// Script for visual logic
//
// WARNING: If this script has been generated from Visual Logic
// do not edit it directly. You have to use Visual Logic.
// ----------------------------------------------------------
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets hideFlags (HideFlags) property of AudioReverbZone
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Set")]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of AudioReverbZone")]
    [System.ObsoleteAttribute]
    public class AudioReverbZonehideFlagsSet : LogicBlock
    {
        /// <summary>
        /// The AudioReverbZone to set hideFlags (HideFlags) property at.
        /// </summary>
        public Variable AudioReverbZoneIn;
        
        /// <summary>
        /// The hideFlags (HideFlags) property value.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        
        /// <summary>
        /// The same AudioReverbZone as input
        /// </summary>
        public Variable AudioReverbZoneOut;
        
        /// <summary>
        /// If an error occurs the error message is here.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Called once to initialize the logic block.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Called to handle pin events.
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioReverbZone AudioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            if (AudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            AudioReverbZone.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
            AudioReverbZoneOut.Value = AudioReverbZone;
            ActivateTrigger(); 
        }
    }
}
