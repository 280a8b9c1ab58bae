/*
 * Sets the tag of a sphere collider from a string input and passes the collider on, as a visual
 * logic block. In() reports a missing collider on Error. Otherwise it assigns the tag, outputs the
 * same collider and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of SphereCollider")]
    [VisualLogicBlockAttribute("tag","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Set")]
    public class SphereCollidertagSet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.In, typeof(System.String), Name="tag")]
        public Variable tagIn;
        public Variable SphereColliderOut;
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
            // The collider is checked before tagIn is read, so a missing collider fails without
            // touching the tag.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // This retags the owning GameObject. Unity throws for a tag not defined in the
                // project, and the (String) cast throws for a non-string input.
                _SphereColliderResult.tag = (String)tagIn.Value;
                // The collider is passed on only after the tag is set, as the same reference.
                SphereColliderOut.Value = (Object)_SphereColliderResult;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
