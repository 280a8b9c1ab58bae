/*
 * Reads the guiText reference from a Collider. In casts ColliderIn to Collider; on success it
 * stores i_0.guiText in guitextOut and raises the unnamed trigger, otherwise it stores an error
 * string and raises Error. Being [Obsolete], the class triggers compiler warnings where
 * referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of Collider")]
    [Obsolete]
    public class ColliderguiTextGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A value of any type other than Collider becomes null here, which leads to the same
            // message as an empty input.
            Collider i_0 = ColliderIn.Value as UnityEngine.Collider;

            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            guitextOut.Value = i_0.guiText;
                ActivateTrigger();
            }
        }
    }
}
