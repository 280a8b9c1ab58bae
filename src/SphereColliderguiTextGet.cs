/*
 * Reads the guiText property of a sphere collider into an output variable, as a visual logic
 * block. A missing collider sets an error message and fires Error. A present one has its property
 * copied out before the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of SphereCollider")]
    [VisualLogicBlockAttribute("guiText","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereColliderguiTextGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name="guiText")]
        public Variable guitextOut;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // Both triggers are registered here, and In() fires Error by name when the collider is
            // missing.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            bool _true = true;
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            // Computed once, this flag decides which of the two branches runs on each call.
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // errorMessage is not cleared on success, so it can still hold a message from an
                // earlier failed call.
                guitextOut.Value = _SphereColliderResult.guiText;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
