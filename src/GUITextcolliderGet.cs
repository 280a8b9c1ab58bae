/*
 * Reads the collider component that sits alongside a GUIText and exposes it through colliderOut.
 * In takes the instance from GUITextIn. If it is missing, destroyed or of another type, it sets
 * errorMessage and fires Error; otherwise it writes the property and fires the default trigger.
 */
#pragma warning disable 0108

using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
    [VisualLogicBlockDescription(@"Return collider (Collider) property of GUIText")]
    [Obsolete]
    public class GUITextcolliderGet : LogicBlock
    {
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
        public Variable colliderOut;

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

            // The missing case has already returned, so this branch runs for every instance that
            // reaches it.
            if (myGUIText != null == myTRUE)
            {
                // When no collider is attached, the null result is passed on and the default
                // trigger still fires.
                colliderOut.Value = myGUIText.collider;
                ActivateTrigger();
            }
        }
    }
}
