/*
 * Sets the hideFlags of a BoxCollider from a visual logic graph. In casts BoxColliderIn and
 * assigns the flags taken from hideFlagsIn. It then passes the same collider on through
 * BoxColliderOut and calls the parameterless ActivateTrigger. If the input is empty, of another
 * type or destroyed, it writes a message to errorMessage and fires Error, and nothing is changed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets hideFlags (HideFlags) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set"), VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of BoxCollider")]
    [System.Obsolete]
    public class BoxColliderhideFlagsSet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable BoxColliderOut;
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
            // Empty, wrong-typed and destroyed inputs all make this flag false, because of the as
            // cast and Unity's overloaded inequality.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // Only this component's flags change, not its GameObject's. The input must box a
                // HideFlags value or its underlying int, or the unboxing throws
                // InvalidCastException.
                BoxColliderInvalue.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                // The same instance is handed on, so blocks wired after this one see the updated
                // flags.
                BoxColliderOut.Value = BoxColliderInvalue;
                ActivateTrigger();
                return;
            }
        }
    }
}
