/*
 * Reads the transform reference from a Collider. In casts ColliderIn to Collider, writes
 * i_0.transform to transformOut and raises the unnamed trigger; a null cast result writes
 * errorMessage and raises Error. Marked [Obsolete], the class triggers compiler warnings wherever
 * it is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of Collider")]
    [Obsolete]
    public class CollidertransformGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;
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

            // Unity's == override treats a destroyed Collider as null, so such an input ends here
            // rather than reaching the property read.
            if (i_0 == null)
            {
                errorMessage.Value = "Collider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
            transformOut.Value = i_0.transform;
                ActivateTrigger();
            }
        }
    }
}
