/*
 * Wraps the one-argument SendMessage(methodName) on an AudioHighPassFilter. In checks the
 * instance, then has Unity call the named method with no argument value on each MonoBehaviour of
 * the filter's game object. It copies methodName to its output, sets result to the filter and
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
    ///
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessage()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    public class AudioHighPassFilterSendMessageDo2 : LogicBlock
    {
        #region Input Variables
        public Variable AudioHighPassFilterIn;
    
        [Parameter(VariableType.Out, typeof (string), Name="Error Message")]
        public Variable errorMessage;
    
        [Parameter(VariableType.In, typeof (String), Name="methodName")]
        public Variable methodNameIn;
    
        [Parameter(VariableType.Out, typeof (String), Name="methodName")]
        public Variable methodNameOut;
        #endregion

        #region Out Variables
        /// <summary>
        /// Has no Parameter attribute; on success it holds the same filter that came in.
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
            // A null, wrong-typed or destroyed value takes the Error path. That path sets
            // errorMessage and returns before anything else is written.
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No options argument is given, so Unity applies RequireReceiver and logs an error
            // when no component has a method with this name.
            AudioHighPassFilterInVariable.SendMessage(
                (String) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = AudioHighPassFilterInVariable;
            ActivateTrigger();
        }

        #endregion
    }
}
