/*
 * Publishes the GameObject a sphere collider belongs to, as a visual logic block. In() rejects an
 * empty, wrongly typed or destroyed collider on the Error trigger. Otherwise it writes the
 * GameObject and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of SphereCollider")]
    [VisualLogicBlockAttribute("gameObject","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereCollidergameObjectGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name="gameObject")]
        public Variable gameobjectOut;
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
            // Null here covers an unset input, a value of another type and, through Unity's ==
            // overload, a destroyed collider.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // A live component always belongs to a GameObject, so this output is not null on
                // this path.
                gameobjectOut.Value = _SphereColliderResult.gameObject;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
