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
    /// Return hideFlags (HideFlags) property of AudioReverbZone
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of AudioReverbZone")]
    [System.ObsoleteAttribute]
    public class AudioReverbZonehideFlagsGet : LogicBlock
    {
        /// <summary>
        /// The AudioReverbZone to get hideFlags (HideFlags) property from.
        /// </summary>
        public Variable AudioReverbZoneIn;
        
        /// <summary>
        /// The hideFlags (HideFlags) property value as HideFlags.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        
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
            hideflagsOut.Value = AudioReverbZone.hideFlags;
            ActivateTrigger(); 
        }
    }
}
