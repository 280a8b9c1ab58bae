/*
 * Reads the hideFlags of a BoxCollider for a visual logic graph. In casts BoxColliderIn, writes
 * the flags to hideflagsOut, and calls the parameterless ActivateTrigger. If the input is empty,
 * of another type or destroyed, it writes a message to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return hideFlags (HideFlags) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return hideFlags (HideFlags) property of BoxCollider")]
    [System.Obsolete]
    public class BoxColliderhideFlagsGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
            // The as cast and Unity's overloaded inequality make this flag false for empty,
            // wrong-typed and destroyed inputs alike.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // HideFlags is an enum, so the value is boxed into the output variable. Only the
                // flags of this component are read, not those of its GameObject.
                hideflagsOut.Value = BoxColliderInvalue.hideFlags;
                ActivateTrigger();
                return;
            }
        }
    }
}
