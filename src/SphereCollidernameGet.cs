/*
 * Outputs the name of a sphere collider through a visual logic block. In() reports an empty
 * collider input on the Error trigger. Otherwise it copies the name and fires the parameterless
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("name","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of SphereCollider")]
    public class SphereCollidernameGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="name")]
        public Variable nameOut;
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
            // Unset, wrongly typed and destroyed inputs all turn into null here.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // A component's name is the name of its GameObject, so this is the GameObject's
                // name.
                nameOut.Value = _SphereColliderResult.name;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
