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
    /// 
    /// AudioReverbZone.GetComponent()
    /// 
    /// Input parameters:
    ///  - AudioReverbZone Instance (AudioReverbZone)
    ///  - type (String)
    ///
    /// Output parameters:
    ///  - type (String)
    ///  - result (Component)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
    [VisualLogicBlockDescriptionAttribute(@"AudioReverbZone.GetComponent()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [System.ObsoleteAttribute]
    public class AudioReverbZoneGetComponentDo1 : LogicBlock
    {
        /// <summary>
        /// The AudioReverbZone to get method from.
        /// </summary>
        public Variable AudioReverbZoneIn;
        
        /// <summary>
        /// If an error occurs the error message is here.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// type
        /// </summary>
        [Parameter(VariableType.In, typeof(System.String), Name = "type")]
        public Variable typeIn;
        
        /// <summary>
        /// type
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "type")]
        public Variable typeOut;
        
        /// <summary>
        /// result
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
        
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
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            result.Value = AudioReverbZone.GetComponent((System.String)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
