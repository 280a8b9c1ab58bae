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
    /// AudioReverbZone.GetComponentInChildren()
    /// 
    /// Input parameters:
    ///  - AudioReverbZone Instance (AudioReverbZone)
    ///  - t (Type)
    ///
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component)
    ///
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
    [VisualLogicBlockDescriptionAttribute(@"AudioReverbZone.GetComponentInChildren()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.ObsoleteAttribute]
    public class AudioReverbZoneGetComponentInChildrenDo : LogicBlock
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
        /// t
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        
        /// <summary>
        /// t
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        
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
            result.Value = AudioReverbZone.GetComponentInChildren((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
