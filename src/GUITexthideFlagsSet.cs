/*
 * Assigns hideFlags on a GUIText from hideFlagsIn and hands the same instance on through
 * GUITextOut so that later blocks can act on it. A missing, destroyed or wrongly typed instance
 * sets errorMessage and fires Error without touching any flags. Otherwise the default trigger
 * fires after the write.
 */
#pragma warning disable 0108

using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
    [VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of GUIText")]
    [Obsolete]
    public class GUITexthideFlagsSet : LogicBlock
    {
        public Variable GUITextIn;

        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        public Variable GUITextOut;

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
                // This unboxing cast throws if hideFlagsIn is empty or holds an unrelated type,
                // and the throw happens before GUITextOut is written.
                myGUIText.hideFlags = (HideFlags)hideFlagsIn.Value;
                GUITextOut.Value = myGUIText;
                ActivateTrigger();
            }
        }
    }
}
