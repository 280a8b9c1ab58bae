/*
 * Wraps SendMessageUpwards(methodName, options) on an AudioHighPassFilter. In checks the instance,
 * then has Unity call the named method without an argument on the filter's game object and each
 * ancestor. It copies methodName and options to their outputs, sets result to the filter and fires
 * the success trigger, while a missing instance fires Error with a message.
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
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessageUpwards()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class AudioHighPassFilterSendMessageUpwardsDo3 : LogicBlock
    {
        #region Input Variables
        public Variable AudioHighPassFilterIn;
    
        [Parameter(VariableType.Out, typeof (string), Name="Error Message")]
        public Variable errorMessage;
    
        [Parameter(VariableType.In, typeof (String), Name="methodName")]
        public Variable methodNameIn;
    
        [Parameter(VariableType.Out, typeof (String), Name="methodName")]
        public Variable methodNameOut;
    
        [Parameter(VariableType.In, typeof (SendMessageOptions), Name="options")]
        public Variable optionsIn;
    
        [Parameter(VariableType.Out, typeof (SendMessageOptions), Name="options")]
        public Variable optionsOut;
        #endregion

        #region Out Variables
        /// <summary>
        /// Lacks a Parameter attribute; it refers to the incoming filter after a successful call.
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
            // Null, wrong-typed and destroyed values fail here and leave methodNameOut, optionsOut
            // and result as they were.
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // options is unboxed, so a null value throws NullReferenceException before anything is
            // sent. DontRequireReceiver silences the error Unity logs when no object up the
            // hierarchy handles methodName.
            AudioHighPassFilterInVariable.SendMessageUpwards(
                (String) methodNameIn.Value, 
                (SendMessageOptions) optionsIn.Value);
            // The copies follow the call, so the receivers get the message before these outputs
            // change.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioHighPassFilterInVariable;
            ActivateTrigger();
        }

        #endregion
    }
}
