/*
 * Reads the particleSystem shortcut property of a BoxCollider for a visual logic graph. In casts
 * BoxColliderIn, writes the property to particlesystemOut, and calls the parameterless
 * ActivateTrigger. If the input is empty, of another type or destroyed, it writes a message to
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return particleSystem (ParticleSystem) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of BoxCollider")]
    public class BoxColliderparticleSystemGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Exit and Error are the outgoing flows that In picks between.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool trueconst = true;
            UnityEngine.BoxCollider BoxColliderInvalue = BoxColliderIn.Value as UnityEngine.BoxCollider;
            // The as cast plus Unity's overloaded inequality makes this flag false for empty,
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
                // The property value is written unchecked. A null result still takes the success
                // path, because Error is used only when the collider itself is missing.
                particlesystemOut.Value = BoxColliderInvalue.particleSystem;
                ActivateTrigger();
                return;
            }
        }
    }
}
