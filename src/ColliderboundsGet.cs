/*
 * Reads a Collider's bounds into boundsOut and raises the unnamed trigger. When ColliderIn does
 * not hold a Collider, it sets errorMessage and raises Error instead. Both outputs are registered
 * once in OnInitializeDefaultData, and In relies on them.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("bounds", "UnityEngine/Collider", ParentName = "Collider Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of Collider")]
    public class ColliderboundsGet : LogicBlock
    {
public Variable ColliderIn;
public Variable boundsOut;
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
                // The message is written before Error fires, so it is already in place when that
                // trigger is raised.
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            boundsOut.Value = i_0.bounds;
                ActivateTrigger();
            }
        }
    }
}
