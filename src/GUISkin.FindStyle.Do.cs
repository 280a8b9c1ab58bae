/*
 * Calls FindStyle on the GUISkin in GUISkinIn with the name from styleNameIn, stores the GUIStyle
 * in result and echoes the name to styleNameOut. A missing or destroyed skin leads to an error
 * text and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("FindStyle", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
    [VisualLogicBlockDescription(@"GUISkin.FindStyle()

Input parameters:
 - GUISkin Instance (GUISkin)
 - styleName (String)

Output parameters:
 - styleName (String)
 - result (GUIStyle)
")]
    public class GUISkinFindStyleDo : LogicBlock
    {
        
        public Variable GUISkinIn;

        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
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
            // GUISkin derives from UnityEngine.Object, whose == null comparison below also treats
            // a destroyed skin as null.
            GUISkin GUISkinInRef = GUISkinIn.Value as GUISkin;

            if (GUISkinInRef == null)
            {
                errorMessage.Value = "GUISkin Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else
            {

              // FindStyle returns null when no style has that name, so result can be null while
              // the block still takes the non-error path; a non-string name throws
              // InvalidCastException.
              result.Value = GUISkinInRef.FindStyle((string)styleNameIn.Value);
              // ByRef Outputs
              styleNameOut.Value = styleNameIn.Value;
              this.ActivateTrigger();
            }
        }

        #endregion // LogicBlock members

    }
}
