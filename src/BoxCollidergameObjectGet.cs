/*
 * Reads the gameObject property of a BoxCollider for a visual logic graph. In casts BoxColliderIn,
 * writes the owning GameObject to gameobjectOut, and calls the parameterless ActivateTrigger. If
 * the input is empty, of another type or destroyed, it instead writes a message to errorMessage
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return gameObject (GameObject) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return gameObject (GameObject) property of BoxCollider")]
    [System.Obsolete]
    public class BoxCollidergameObjectGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // These two registered outputs are the only flows In can leave through.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // trueconst is compared in the else-if below. Once the null case has returned, that
            // branch is the only one left.
            bool trueconst = true;
            UnityEngine.BoxCollider BoxColliderInvalue = BoxColliderIn.Value as UnityEngine.BoxCollider;
            // Because the as cast returns null for any other type, this flag also stays false when
            // a different object type is connected.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // A live component is always attached to a GameObject, so once the check above
                // passes this value is not null.
                gameobjectOut.Value = BoxColliderInvalue.gameObject;
                ActivateTrigger();
                return;
            }
        }
    }
}
