/*
 * Wraps SendMessage(methodName, options) on an AudioHighPassFilter. In checks the instance, then
 * asks Unity to call the named method with no argument on each MonoBehaviour of the filter's game
 * object. It copies methodName and options to their outputs, sets result to the filter and fires
 * the success trigger, while a missing instance fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioHighPassFilter.SendMessage()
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
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessage()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterSendMessageDo3 : LogicBlock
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
        /// Lacks a Parameter attribute; after a successful call it refers to the incoming filter.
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
            // The as-cast plus Unity's null equality send null, wrong-typed and destroyed values
            // to Error before any other input is read.
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // options is unboxed, so a null value throws NullReferenceException.
            // DontRequireReceiver suppresses the error that Unity otherwise logs when nothing
            // handles methodName.
            AudioHighPassFilterInVariable.SendMessage(
                (String) methodNameIn.Value, 
                (SendMessageOptions) optionsIn.Value);
            // The copies happen only after the call returns normally, so an exception thrown by
            // the call leaves these outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioHighPassFilterInVariable;
            ActivateTrigger();
        }

        #endregion
    }
}
