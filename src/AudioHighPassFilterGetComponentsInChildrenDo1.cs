/*
 * Exposes Component.GetComponentsInChildren(Type, bool) on an AudioHighPassFilter as a visual
 * logic block. In checks the instance, then searches the filter's game object and its descendants
 * for components of type t and stores the array in result. It copies both inputs to their matching
 * outputs before firing the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioHighPassFilter.GetComponentsInChildren()
    ///
    /// Input parameters:
    ///  - AudioHighPassFilter Instance (AudioHighPassFilter)
    ///  - t (Type)
    ///  - includeInactive (Boolean)
    ///
    /// Output parameters:
    ///  - t (Type)
    ///  - includeInactive (Boolean)
    ///  - result (Component[])
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponentsInChildren()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class AudioHighPassFilterGetComponentsInChildrenDo1 : LogicBlock
    {
        #region Input Variables
        public Variable AudioHighPassFilterIn;
    
        [Parameter(VariableType.Out, typeof (string), Name="Error Message")]
        public Variable errorMessage;
    
        [Parameter(VariableType.In, typeof (Type), Name="t")]
        public Variable tIn;
    
        [Parameter(VariableType.Out, typeof (Type), Name="t")]
        public Variable tOut;
    
        [Parameter(VariableType.In, typeof (Boolean), Name="includeInactive")]
        public Variable includeInactiveIn;
    
        [Parameter(VariableType.Out, typeof (Boolean), Name="includeInactive")]
        public Variable includeInactiveOut;
        #endregion

        #region Out Variables
    
        [Parameter(VariableType.Out, typeof (Component[]), Name="result")]
        public Variable result;
        #endregion

        /// <summary>
        /// Declares Exit and Error; Error is fired by name, and success goes through
        /// ActivateTrigger with no argument.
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
            // A null value, a value of another type and a destroyed component all fail this check.
            // They route to Error without writing any output except errorMessage.
            AudioHighPassFilter AudioHighPassFilterInVariable = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
            // includeInactiveIn is unboxed to bool, so an unset (null) value throws
            // NullReferenceException here. True also searches inactive children, and false skips
            // them.
            result.Value = AudioHighPassFilterInVariable.GetComponentsInChildren((Type) tIn.Value, (Boolean) includeInactiveIn.Value);
            // These copies come after the call, so if the call throws, the outputs keep their
            // earlier values.
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }

        #endregion
    }
}
