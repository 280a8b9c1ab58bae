/*
 * Wraps SendMessageUpwards(methodName, value) on an AudioHighPassFilter. In checks the instance,
 * then has Unity call the named method with value on the filter's game object and all its
 * ancestors. It copies methodName and value to their outputs, sets result to the filter and fires
 * the success trigger; otherwise it reports through Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioHighPassFilter.SendMessageUpwards()
    ///
    /// Input parameters:
    ///  - AudioHighPassFilter Instance (AudioHighPassFilter)
    ///  - methodName (String)
    ///  - value (Object)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessageUpwards()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class AudioHighPassFilterSendMessageUpwardsDo1 : LogicBlock
    {
        #region Input Variables
        public Variable AudioHighPassFilterIn;
    
        [Parameter(VariableType.Out, typeof (string), Name="Error Message")]
        public Variable errorMessage;
    
        [Parameter(VariableType.In, typeof (String), Name="methodName")]
        public Variable methodNameIn;
    
        [Parameter(VariableType.Out, typeof (String), Name="methodName")]
        public Variable methodNameOut;
    
        [Parameter(VariableType.In, typeof (object), Name="value")]
        public Variable valueIn;
    
        [Parameter(VariableType.Out, typeof (object), Name="value")]
        public Variable valueOut;
        #endregion

        #region Out Variables
        /// <summary>
        /// Has no Parameter attribute; it is set to the incoming filter after a successful send.
        /// </summary>
        public Variable result;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #region Trigger Methods
        [EntryTrigger]
        public void In()
        {
            AudioHighPassFilter AudioHighPassFilterInVariable = AudioHighPassFilterIn.Value as AudioHighPassFilter;
            // A null value, a value that is not a filter and a destroyed component are all
            // rejected here.
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With no options argument Unity applies RequireReceiver, logging an error when
            // neither this object nor any parent handles methodName. value is passed through
            // unchanged and may be null.
            AudioHighPassFilterInVariable.SendMessageUpwards(
                (String) methodNameIn.Value, 
                (object) valueIn.Value);
            // The inputs are copied only after the call returns, so the receivers run first.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = AudioHighPassFilterInVariable;
            ActivateTrigger();
        }

        #endregion
    }
}
