/*
 * Wraps the two-argument SendMessage(methodName, value) on an AudioHighPassFilter. In checks the
 * instance, then has Unity call the named method with value on every MonoBehaviour of the filter's
 * game object. It copies methodName and value to their outputs, sets result to the filter and
 * fires the success trigger.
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
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessage()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class AudioHighPassFilterSendMessageDo1 : LogicBlock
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
        /// Has no Parameter attribute. On success it is set to the incoming filter itself, since
        /// SendMessage returns nothing.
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
            // A null value, a value that is not a filter and a destroyed component all fail here.
            // They write the message and fire Error, leaving the other outputs untouched.
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without an options argument Unity uses RequireReceiver, so a method name that no
            // component implements logs an error. value is passed on as is, including when it is
            // null.
            AudioHighPassFilterInVariable.SendMessage(
                (String) methodNameIn.Value, 
                (object) valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = AudioHighPassFilterInVariable;
            ActivateTrigger();
        }

        #endregion
    }
}
