/*
 * Reads the networkView shortcut property of a BoxCollider for a visual logic graph. In casts
 * BoxColliderIn, writes the property to networkviewOut, and calls the parameterless
 * ActivateTrigger. If the input is empty, of another type or destroyed, it writes a message to
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return networkView (NetworkView) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("networkView", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return networkView (NetworkView) property of BoxCollider")]
    [System.Obsolete]
    public class BoxCollidernetworkViewGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Exit and Error are the outgoing flows that In picks between.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool trueconst = true;
            UnityEngine.BoxCollider BoxColliderInvalue = BoxColliderIn.Value as UnityEngine.BoxCollider;
            // The as cast and Unity's overloaded inequality send empty, wrong-typed and destroyed
            // inputs alike to the Error branch.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // The property value is written unchecked. When none is attached, null still
                // leaves through the success trigger, and only a missing collider reaches Error.
                networkviewOut.Value = BoxColliderInvalue.networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
