/*
 * Reads the networkView property of a sphere collider into an output, as a visual logic block.
 * In() checks the collider input and reports a missing one on Error with a message. Otherwise it
 * copies the property and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of SphereCollider")]
    [VisualLogicBlockAttribute("networkView","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereCollidernetworkViewGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name="networkView")]
        public Variable networkviewOut;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // Error is fired by name from In(), so renaming it here requires the same change
            // there.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            bool _true = true;
            // The as cast gives null for an empty input or one of another type, and Unity's
            // comparison adds destroyed colliders.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // networkviewOut is assigned only here, so on Error it keeps its earlier value.
                networkviewOut.Value = _SphereColliderResult.networkView;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
