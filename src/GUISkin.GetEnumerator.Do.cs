/*
 * Calls GetEnumerator on the GUISkin in GUISkinIn and stores the returned IEnumerator in result.
 * When no skin is supplied, it writes an error text and fires Error.
 */
using System.Collections;
using System.Collections.Generic;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUISkin.GetEnumerator()

Input parameters:
 - GUISkin Instance (GUISkin)

Output parameters:
 - result (IEnumerator)
")]
    [VisualLogicBlock("GetEnumerator", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
    public class GUISkinGetEnumeratorDo : LogicBlock
    {
        
        public Variable GUISkinIn;

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public Variable result;

        #region LogicBlock members

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Because GUISkin is a UnityEngine.Object, a destroyed skin also compares equal to
            // null in the check below.
            GUISkin GUISkinInRef = GUISkinIn.Value as GUISkin;

            if (GUISkinInRef == null)
            {
                errorMessage.Value = "GUISkin Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else
            {

              // The enumerator comes back unstarted: a consumer must call MoveNext before reading
              // Current, and nothing is enumerated inside this block.
              result.Value = GUISkinInRef.GetEnumerator();
              this.ActivateTrigger();
            }
        }

        #endregion // LogicBlock members

    }
}
