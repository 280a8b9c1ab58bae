/*
 * Exposes Component.GetComponents(Type) on an AudioHighPassFilter as a visual logic block. In
 * checks the instance and puts every component of the requested type on the same game object into
 * result. It then copies the type to typeOut and fires its success trigger, while a missing
 * instance goes to the Error output instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioHighPassFilter.GetComponents()
    ///
    /// Input parameters:
    ///  - AudioHighPassFilter Instance (AudioHighPassFilter)
    ///  - type (Type)
    ///
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component[])
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponents()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    public class AudioHighPassFilterGetComponentsDo : LogicBlock
    {
        #region Input Variables
        public Variable AudioHighPassFilterIn;
    
        [Parameter(VariableType.Out, typeof (string), Name="Error Message")]
        public Variable errorMessage;
    
        [Parameter(VariableType.In, typeof (Type), Name="type")]
        public Variable typeIn;
    
        [Parameter(VariableType.Out, typeof (Type), Name="type")]
        public Variable typeOut;
        #endregion

        #region Out Variables
    
        [Parameter(VariableType.Out, typeof (Component[]), Name="result")]
        public Variable result;
        #endregion

        /// <summary>
        /// Declares Exit and Error as the two outputs. In fires Error by name and takes the success
        /// path through ActivateTrigger with no argument.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #region Trigger Methods
        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null for a value that is not a filter. Unity's overloaded equality
            // also treats a destroyed component as null, so both cases land in the Error branch.
            AudioHighPassFilter AudioHighPassFilterInVariable = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves result and typeOut with whatever they held before.
                return;
            }
        
            result.Value = AudioHighPassFilterInVariable.GetComponents((Type) typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }

        #endregion
    }
}
