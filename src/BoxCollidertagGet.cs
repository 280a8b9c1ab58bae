/*
 * Reads the tag of a BoxCollider for a visual logic graph. In casts BoxColliderIn, writes the tag
 * string to tagOut, and calls the parameterless ActivateTrigger. If the input is empty, of another
 * type or destroyed, it writes a message to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return tag (String) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return tag (String) property of BoxCollider")]
    [System.Obsolete]
    public class BoxCollidertagGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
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
            // Empty, wrong-typed and destroyed inputs all yield false here, through the as cast
            // and Unity's overloaded inequality.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // The tag belongs to the GameObject that the collider sits on.
                tagOut.Value = BoxColliderInvalue.tag;
                ActivateTrigger();
                return;
            }
        }
    }
}
