/*
 * Sets the tag of a GUIText from tagIn and forwards the same instance through GUITextOut. A
 * missing, destroyed or wrongly typed instance sets errorMessage and fires Error without changing
 * any tag. Otherwise the default trigger fires after the assignment.
 */
#pragma warning disable 0108

using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
    [VisualLogicBlockDescription(@"Sets tag (String) property of GUIText")]
    public class GUITexttagSet : LogicBlock
    {
        public Variable GUITextIn;

        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;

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
                // Unity throws when the tag is not defined in the project, and that exception
                // leaves In before GUITextOut is set or any trigger fires.
                myGUIText.tag = (string)tagIn.Value;
                GUITextOut.Value = myGUIText;
                ActivateTrigger();
            }
        }
    }
}
