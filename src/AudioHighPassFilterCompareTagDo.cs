/*
 * Wraps Unity's Component.CompareTag on an AudioHighPassFilter as a visual logic block. In reads
 * the instance and tag from its input variables, stores the comparison in result, copies the tag
 * to tagOut and then branches on the outcome.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// AudioHighPassFilter.CompareTag()
    ///
    /// Input parameters:
    ///  - AudioHighPassFilter Instance (AudioHighPassFilter)
    ///  - tag (String)
    ///
    /// Output parameters:
    ///  - tag (String)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockDescription(@"AudioHighPassFilter.CompareTag()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterCompareTagDo : LogicBlock
    {
        #region Input Variables
        public Variable AudioHighPassFilterIn;
    
        [Parameter(VariableType.Out, typeof (string), Name="Error Message")]
        public Variable errorMessage;
    
        [Parameter(VariableType.In, typeof (String), Name="tag")]
        public Variable tagIn;
    
        [Parameter(VariableType.Out, typeof (String), Name="tag")]
        public Variable tagOut;
        #endregion

        #region Out Variables
    
        [Parameter(VariableType.Out, typeof (Boolean), Name="result")]
        public Variable result;
        #endregion

        /// <summary>
        /// Registers the TRUE and FALSE outputs, but In fires only FALSE by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        #region Trigger Methods
        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, so a value of another type throws InvalidCastException. A
            // null instance passes the cast, and the CompareTag call then throws
            // NullReferenceException; this block has no Error output to catch either case.
            AudioHighPassFilter AudioHighPassFilterInVariable = (AudioHighPassFilter)AudioHighPassFilterIn.Value;
            result.Value = AudioHighPassFilterInVariable.CompareTag((String) tagIn.Value);
            tagOut.Value = tagIn.Value;
            // A match calls ActivateTrigger with no name, and a mismatch fires FALSE.
            if((Boolean) result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
        
        #endregion
    }
}
