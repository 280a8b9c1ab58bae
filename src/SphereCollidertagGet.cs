/*
 * Outputs the tag of a sphere collider through a visual logic block. In() reports a missing
 * collider on the Error trigger with a message. Otherwise it copies the tag and fires the
 * parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("tag","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of SphereCollider")]
    public class SphereCollidertagGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="tag")]
        public Variable tagOut;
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
            // The as cast avoids exceptions on wrongly typed input; such values become null and
            // take the Error path.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // A component's tag is the tag of its GameObject, so this returns the GameObject's
                // tag.
                tagOut.Value = _SphereColliderResult.tag;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
