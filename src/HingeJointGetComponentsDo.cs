/*
 * Exposes Component.GetComponents(Type) for a HingeJoint as a visual logic block. In checks the
 * instance, then writes every component of the requested type on the joint's GameObject to result,
 * echoes the type and finishes through the no-argument ActivateTrigger. A missing instance instead
 * sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlockDescription(@"HingeJoint.GetComponents()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    public class HingeJointGetComponentsDo : LogicBlock
    {

        public Variable HingeJointIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]

        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as yields null both for an empty input and for a value that is not a HingeJoint.
            // Both take the Error path with the same message and leave result and typeOut
            // unchanged.
            HingeJoint instance = HingeJointIn.Value as HingeJoint;
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            result.Value = instance.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
