/*
 * Sets the tag of a BoxCollider from a visual logic graph. In casts BoxColliderIn, assigns the
 * string from tagIn, passes the same collider on through BoxColliderOut, and calls the
 * parameterless ActivateTrigger. If the input is empty, of another type or destroyed, it writes a
 * message to errorMessage and fires Error, and the tag is left unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets tag (String) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set"), VisualLogicBlockDescription("Sets tag (String) property of BoxCollider")]
    [System.Obsolete]
    public class BoxCollidertagSet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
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
            // The as cast and Unity's overloaded inequality make this false for empty, wrong-typed
            // and destroyed inputs.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // Unity throws when the tag is not defined in the project's tag list. In that case
                // neither the output nor any trigger is reached.
                BoxColliderInvalue.tag = (string)tagIn.Value;
                // The same instance goes out, so later blocks see the new tag.
                BoxColliderOut.Value = BoxColliderInvalue;
                ActivateTrigger();
                return;
            }
        }
    }
}
