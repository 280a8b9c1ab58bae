/*
 * Reads the guiTexture reference from a Collider into guitextureOut and raises the unnamed
 * trigger. When ColliderIn yields no Collider, errorMessage is written and Error is raised. The
 * [Obsolete] attribute makes any reference to this class a compiler warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiTexture", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Collider")]
    [Obsolete]
    public class ColliderguiTextureGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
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
            Collider i_0 = ColliderIn.Value as UnityEngine.Collider;

            if (i_0 == null)
            {
                // The error text is set before the Error trigger fires, so it is already present
                // when that trigger is raised.
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            guitextureOut.Value = i_0.guiTexture;
                ActivateTrigger();
            }
        }
    }
}
