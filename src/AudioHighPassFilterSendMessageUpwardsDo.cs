/*
 * Wraps Unity's SendMessageUpwards(methodName, value, options) on an AudioHighPassFilter as a
 * visual logic block. In checks the instance, then asks Unity to call the named method with value
 * on the MonoBehaviours of the filter's game object and of each of its ancestors. It copies all
 * three inputs, sets result to the filter and fires the success trigger. A null or destroyed
 * instance sets errorMessage and fires Error instead.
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
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessageUpwards()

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
    public class AudioHighPassFilterSendMessageUpwardsDo : LogicBlock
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
        /// Has no Parameter attribute. It receives the incoming filter on success because
        /// SendMessageUpwards returns nothing.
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
            // Runs before any other input is read, so the Error path writes only errorMessage and
            // leaves earlier outputs in place.
            if(AudioHighPassFilterInVariable == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unlike SendMessage, the search walks from this game object up through every parent.
            // options is unboxed, so a null value throws, and RequireReceiver logs an error if no
            // object on that path has the method.
            AudioHighPassFilterInVariable.SendMessageUpwards(
                (String) methodNameIn.Value, 
                (object) valueIn.Value, 
                (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioHighPassFilterInVariable;
            ActivateTrigger();
        }

        #endregion
    }
}
