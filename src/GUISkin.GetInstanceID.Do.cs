/*
 * Returns the instance ID of the GUISkin in GUISkinIn as an int in result. When no skin is
 * supplied, it stores an error text and fires Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Do")]
    [VisualLogicBlockDescription(@"GUISkin.GetInstanceID()

Input parameters:
 - GUISkin Instance (GUISkin)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class GUISkinGetInstanceIDDo : LogicBlock
    {
        
        public Variable GUISkinIn;

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declared as an int output; GetInstanceID fills it with a boxed Int32.
        /// </summary>
        [Parameter(VariableType.Out, typeof(int), Name="result")]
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
            GUISkin GUISkinInRef = GUISkinIn.Value as GUISkin;

            // Uses UnityEngine.Object equality, so a destroyed skin is also caught here and sent
            // to Error.
            if (GUISkinInRef == null)
            {
                errorMessage.Value = "GUISkin Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else
            {

              // Assigned before the trigger so that blocks reached through it can read the ID.
              result.Value = GUISkinInRef.GetInstanceID();
              this.ActivateTrigger();
            }
        }

        #endregion // LogicBlock members

    }
}
