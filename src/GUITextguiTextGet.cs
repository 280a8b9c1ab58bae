/*
 * Reads the guiText property of a GUIText and places it in guitextOut. In reports a missing,
 * destroyed or wrongly typed input through errorMessage and the Error trigger. Otherwise it writes
 * the property value and fires the default trigger.
 */
#pragma warning disable 0108

using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
    [VisualLogicBlockDescription(@"Return guiText (GUIText) property of GUIText")]
    [Obsolete]
    public class GUITextguiTextGet : LogicBlock
    {
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool myTRUE = true;
            GUIText myGUIText = GUITextIn.Value as GUIText;

            if (myGUIText == null)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (myGUIText != null == myTRUE)
            {
                // Whatever the property returns, null included, is written without raising Error;
                // Error covers only a missing input instance.
                guitextOut.Value = myGUIText.guiText;
                ActivateTrigger();
            }
        }
    }
}
