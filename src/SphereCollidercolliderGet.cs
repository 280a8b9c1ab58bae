/*
 * Outputs the collider property of a sphere collider input through a visual logic block. In()
 * checks the input first and reports "SphereCollider is NULL" on the Error trigger. Only a
 * non-null collider gets its property read, after which the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of SphereCollider")]
    [VisualLogicBlockAttribute("collider","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereCollidercolliderGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name="collider")]
        public Variable colliderOut;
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
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // After the early return above, _notNull is always true here, so every non-null input
            // takes this branch.
            if( _notNull == _true ){
                // colliderOut is written only on this path, and on Error it keeps whatever it held
                // before.
                colliderOut.Value = _SphereColliderResult.collider;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
