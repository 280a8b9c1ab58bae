/*
 * Wraps SendMessageUpwards(methodName) on an AudioHighPassFilter. In checks the instance, then has
 * Unity call the named method without an argument on the filter's game object and each ancestor.
 * It copies methodName to its output, sets result to the filter and fires the success trigger.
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
    ///
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessageUpwards()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    public class AudioHighPassFilterSendMessageUpwardsDo2 : LogicBlock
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
        /// Has no Parameter attribute; on success it holds the filter that came in.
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
            // The as-cast and Unity's null equality send null, wrong-typed and destroyed values to
            // Error. That path returns before any output except errorMessage is written.
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The default RequireReceiver applies, so Unity logs an error when no object on the
            // path up to the root has this method.
            AudioHighPassFilterInVariable.SendMessageUpwards(
                (String) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = AudioHighPassFilterInVariable;
            ActivateTrigger();
        }

        #endregion
    }
}
