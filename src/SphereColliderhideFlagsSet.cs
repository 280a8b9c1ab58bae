/*
 * Writes a HideFlags value onto a sphere collider and passes that collider on, as a visual logic
 * block. In() reports a missing collider on Error. Otherwise it assigns the flags, sets the
 * collider output and fires the parameterless trigger, in that order.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of SphereCollider")]
    [VisualLogicBlockAttribute("hideFlags","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Set")]
    public class SphereColliderhideFlagsSet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;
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
            // The collider is resolved and checked before hideFlagsIn is read, so a missing
            // collider fails without touching the flags.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // A null or differently typed value in hideFlagsIn makes this cast throw before
                // anything is written.
                _SphereColliderResult.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                // The flags are set first, so blocks reading SphereColliderOut see the new value.
                // The same object reference is passed on, not a copy.
                SphereColliderOut.Value = (Object)_SphereColliderResult;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
