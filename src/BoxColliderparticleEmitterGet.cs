/*
 * Reads the particleEmitter shortcut property of a BoxCollider for a visual logic graph. In casts
 * BoxColliderIn, writes the property to particleemitterOut, and calls the parameterless
 * ActivateTrigger. If the input is empty, of another type or destroyed, it writes a message to
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return particleEmitter (ParticleEmitter) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of BoxCollider")]
    [System.Obsolete]
    public class BoxColliderparticleEmitterGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Exit and Error are the outgoing flows registered for this block.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool trueconst = true;
            UnityEngine.BoxCollider BoxColliderInvalue = BoxColliderIn.Value as UnityEngine.BoxCollider;
            // Combining as with Unity's overloaded inequality makes this false for empty,
            // wrong-typed and destroyed inputs.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // The property value is passed on as-is. A null result fires the success trigger,
                // not Error, so downstream blocks must handle it themselves.
                particleemitterOut.Value = BoxColliderInvalue.particleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }
}
