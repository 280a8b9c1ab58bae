/*
 * Renames a sphere collider from a string input and passes the collider on, as a visual logic
 * block. In() sends a missing collider to Error with a message. Otherwise it sets the name,
 * outputs the same collider and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of SphereCollider")]
    [VisualLogicBlockAttribute("name","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Set")]
    public class SphereCollidernameSet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.In, typeof(System.String), Name="name")]
        public Variable nameIn;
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
            // The collider is checked before nameIn is read, so a missing collider fails without
            // touching the name.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // A component shares its GameObject's name, so this renames the GameObject itself.
                // The (String) cast throws for a non-string input.
                _SphereColliderResult.name = (String)nameIn.Value;
                // The rename happens first, so downstream blocks get the collider already carrying
                // the new name.
                SphereColliderOut.Value = (Object)_SphereColliderResult;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
