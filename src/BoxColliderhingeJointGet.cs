/*
 * Reads the hingeJoint shortcut property of a BoxCollider for a visual logic graph. In casts
 * BoxColliderIn, writes the property to hingejointOut, and calls the parameterless
 * ActivateTrigger. If the input is empty, of another type or destroyed, it writes a message to
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return hingeJoint (HingeJoint) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of BoxCollider")]
    [System.Obsolete]
    public class BoxColliderhingeJointGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Exit and Error are the outgoing flows registered for this block.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool trueconst = true;
            UnityEngine.BoxCollider BoxColliderInvalue = BoxColliderIn.Value as UnityEngine.BoxCollider;
            // Using as with Unity's overloaded inequality folds empty, wrong-typed and destroyed
            // inputs into one false result.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // The property value is written unchecked. When no such component is present, null
                // leaves on the success path, and Error is reserved for a missing collider.
                hingejointOut.Value = BoxColliderInvalue.hingeJoint;
                ActivateTrigger();
                return;
            }
        }
    }
}
