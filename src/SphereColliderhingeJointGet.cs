/*
 * Reads the hingeJoint property of a sphere collider into an output, as a visual logic block. A
 * missing collider produces an error message and the Error trigger. A present one has the property
 * copied and the parameterless trigger fired.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of SphereCollider")]
    [VisualLogicBlockAttribute("hingeJoint","UnityEngine/SphereCollider" , ParentName = "[Inherited] SphereCollider Get")]
    public class SphereColliderhingeJointGet : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // The Error name here must match the string In() passes to ActivateTrigger.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            bool _true = true;
            // The as cast keeps wrongly typed inputs from throwing; they become null and take the
            // Error path.
            UnityEngine.SphereCollider _SphereColliderResult = SphereColliderIn.Value as UnityEngine.SphereCollider;
            bool _notNull = (_SphereColliderResult != null);
            if( ! _notNull ){
                errorMessage.Value = "SphereCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if( _notNull == _true ){
                // hingejointOut changes only on this path and keeps its previous value on Error.
                hingejointOut.Value = _SphereColliderResult.hingeJoint;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
