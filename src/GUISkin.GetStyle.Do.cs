/*
 * Calls GetStyle on the GUISkin in GUISkinIn with the name from styleNameIn, writes the returned
 * GUIStyle to result and copies the name through to styleNameOut. A missing or destroyed skin
 * produces an error text and the Error trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetStyle", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
    [VisualLogicBlockDescription(@"GUISkin.GetStyle()

Input parameters:
 - GUISkin Instance (GUISkin)
 - styleName (String)

Output parameters:
 - styleName (String)
 - result (GUIStyle)
")]
    public class GUISkinGetStyleDo : LogicBlock
    {
        
        public Variable GUISkinIn;

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// styleNameOut receives exactly the value of styleNameIn after the call, since GetStyle
        /// takes the name by value.
        /// </summary>
        public Variable styleNameIn;
        public Variable styleNameOut;
        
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

            if (GUISkinInRef == null)
            {
                errorMessage.Value = "GUISkin Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else
            {

              // The explicit cast passes null through but throws InvalidCastException for a
              // non-string name, which bypasses the Error trigger.
              result.Value = GUISkinInRef.GetStyle((string)styleNameIn.Value);
              // ByRef Outputs
              styleNameOut.Value = styleNameIn.Value;
              // Fired only after both result and styleNameOut are written.
              this.ActivateTrigger();
            }
        }

        #endregion // LogicBlock members

    }
}
