/*
 * Reads the light reference from a Collider into lightOut, then raises the unnamed trigger. A null
 * or non-Collider ColliderIn leads instead to an error string in errorMessage and the Error
 * trigger. Marked [Obsolete], so references to it produce compiler warnings.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return light (Light) property of Collider")]
    [Obsolete]
    public class ColliderlightGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;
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
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            // The result is passed on unchecked; a null here still goes out through the success
            // trigger.
            lightOut.Value = i_0.light;
                ActivateTrigger();
            }
        }
    }
}
