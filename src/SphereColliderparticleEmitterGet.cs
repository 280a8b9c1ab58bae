/*
 * Reads the particleEmitter property of a sphere collider and outputs it, as a visual logic block.
 * A missing collider sets the error message and fires Error. A present one has its property copied
 * out before the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of SphereCollider")]
    [VisualLogicBlockAttribute("particleEmitter","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereColliderparticleEmitterGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            bool _true = true;
            // Null covers an unset input, a value of another type and a destroyed collider under
            // Unity's == overload.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // The early return above makes _notNull true whenever this test is reached.
            if( _notNull == _true ){
                // This is written only on success, so errorMessage may still hold text from an
                // earlier failed call.
                particleemitterOut.Value = _SphereColliderResult.particleEmitter;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
