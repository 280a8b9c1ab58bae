/*
 * Exposes Component.GetComponentsInChildren(Type, bool) for a HingeJoint as a visual logic block.
 * In searches the joint's GameObject and its descendants for components of type t, stores the
 * array in result and echoes both inputs. Inactive objects are included when includeInactive is
 * true. A missing instance sets errorMessage, fires Error and returns before any other output is
 * written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(@"HingeJoint.GetComponentsInChildren()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class HingeJointGetComponentsInChildrenDo1 : LogicBlock
    {

        public Variable HingeJointIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]

        public Variable tOut;
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]

        public Variable includeInactiveOut;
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
            // as HingeJoint also turns a value of another type into null, so that case is reported
            // with the same NULL message.
            HingeJoint instance = HingeJointIn.Value as HingeJoint;
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // includeInactiveIn is unboxed to bool, so an unset (null) value throws here rather
            // than defaulting to false.
            result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }
}
