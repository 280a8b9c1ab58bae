/*
 * Reads the particleSystem property of a sphere collider into an output, as a visual logic block.
 * In() sends an empty, wrongly typed or destroyed collider to Error with a message. Otherwise it
 * copies the property and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of SphereCollider")]
    [VisualLogicBlockAttribute("particleSystem","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereColliderparticleSystemGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // The two triggers registered here are the only ones In() uses: Error by name, and the
            // parameterless call on success.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            bool _true = true;
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            // The branches below test this single flag, so each call takes exactly one of them.
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // The output is assigned only on this path and keeps its previous value when Error
                // fires.
                particlesystemOut.Value = _SphereColliderResult.particleSystem;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
