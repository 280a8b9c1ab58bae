/*
 * Wraps Unity's SendMessage(methodName, value, options) on an AudioHighPassFilter as a visual
 * logic block. In checks the instance, then asks Unity to call the named method, with value as its
 * argument, on every MonoBehaviour attached to the filter's game object. It copies the three
 * inputs to their outputs, stores the instance in result and fires the success trigger. An absent
 * or destroyed instance fires Error with a message instead.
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
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessage()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioHighPassFilterSendMessageDo : LogicBlock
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
    
        [Parameter(VariableType.In, typeof (SendMessageOptions), Name="options")]
        public Variable optionsIn;
    
        [Parameter(VariableType.Out, typeof (SendMessageOptions), Name="options")]
        public Variable optionsOut;
        #endregion

        #region Out Variables
        /// <summary>
        /// Carries no Parameter attribute, unlike the fields above. After a successful send it
        /// holds the same filter that came in.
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
            // Checked before any other input is read, so an Error run changes no output except
            // errorMessage.
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // options decides whether a missing receiver is reported: RequireReceiver logs an
            // error and DontRequireReceiver stays silent. It is unboxed here, so a null value
            // throws NullReferenceException before the message is sent.
            AudioHighPassFilterInVariable.SendMessage(
                (String) methodNameIn.Value, 
                (object) valueIn.Value, 
                (SendMessageOptions) optionsIn.Value);
            // The inputs are copied only after SendMessage returns, so the receivers run before
            // these outputs change.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioHighPassFilterInVariable;
            ActivateTrigger();
        }

        #endregion
    }
}
