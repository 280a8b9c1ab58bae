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
    /// Return tag (String) property of AudioReverbZone
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of AudioReverbZone")]
    [System.ObsoleteAttribute]
    public class AudioReverbZonetagGet : LogicBlock
    {
        /// <summary>
        /// The AudioReverbZone to get tag (String) property from.
        /// </summary>
        public Variable AudioReverbZoneIn;
        
        /// <summary>
        /// The tag (String) property value as String.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "tag")]
        public Variable tagOut;
        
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
            tagOut.Value = AudioReverbZone.tag;
            ActivateTrigger(); 
        }
    }
}
