/*
 * Reads the collider property of an input Collider. In casts ColliderIn, writes i_0.collider to
 * colliderOut and raises the unnamed trigger; when the cast fails or the input is null, it writes
 * errorMessage and raises Error. The class is [Obsolete], so referencing it produces a compiler
 * warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", "UnityEngine/Collider", ParentName = "[Inherited] Collider Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of Collider")]
    [Obsolete]
    public class CollidercolliderGet : LogicBlock
    {
public Variable ColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;
[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
public Variable errorMessage;

        /// <summary>
        /// Registers the two named outputs, Exit and Error; In raises Error by name and calls
        /// ActivateTrigger with no name on success.
        /// </summary>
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
            colliderOut.Value = i_0.collider;
                ActivateTrigger();
            }
        }
    }
}
