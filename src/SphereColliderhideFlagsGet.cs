/*
 * Exposes the hideFlags value of a sphere collider as a visual logic block output. In() routes a
 * missing collider to Error with a message. Otherwise it boxes the enum into the output and fires
 * the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of SphereCollider")]
    [VisualLogicBlockAttribute("hideFlags","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereColliderhideFlagsGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;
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
            // Empty, wrongly typed and destroyed colliders all end up null here and go to Error.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // The HideFlags value is stored boxed, so a reader must unbox it as HideFlags or
                // its underlying int.
                hideflagsOut.Value = _SphereColliderResult.hideFlags;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
