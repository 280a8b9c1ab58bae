/*
 * Reads the guiTexture property of a sphere collider into an output, as a visual logic block. In()
 * first tests the collider input and reports a missing one on Error with a message. Otherwise it
 * copies the property and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of SphereCollider")]
    [VisualLogicBlockAttribute("guiTexture","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereColliderguiTextureGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name="guiTexture")]
        public Variable guitextureOut;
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
            // An input holding some other type becomes null through this as cast and is reported
            // as a null collider.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // This output is assigned only after the null check, so it is untouched whenever
                // Error fires.
                guitextureOut.Value = _SphereColliderResult.guiTexture;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
