/*
 * Reads the audio property of a sphere collider and publishes it as a visual logic block output.
 * In() sends an empty collider input to the Error trigger with a message. Otherwise it writes the
 * value and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("audio","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of SphereCollider")]
    public class SphereCollideraudioGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name="audio")]
        public Variable audioOut;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // Error is activated by this exact name in In(), so both strings must change together.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            bool _true = true;
            // The as cast turns a missing input or an object of another type into null, and
            // Unity's overloaded comparison treats a destroyed collider as null as well.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                audioOut.Value = _SphereColliderResult.audio;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
