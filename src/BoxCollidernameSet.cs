/*
 * Renames a BoxCollider from a visual logic graph. In casts BoxColliderIn, assigns the string from
 * nameIn, passes the same collider on through BoxColliderOut, and calls the parameterless
 * ActivateTrigger. If the input is empty, of another type or destroyed, it writes a message to
 * errorMessage and fires Error, and nothing is renamed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets name (String) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set"), VisualLogicBlockDescription("Sets name (String) property of BoxCollider")]
    [System.Obsolete]
    public class BoxCollidernameSet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable BoxColliderOut;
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
            // This flag is false for empty, wrong-typed and destroyed inputs, because it combines
            // the as cast with Unity's overloaded inequality.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // Assigning a component's name renames its GameObject as well. A null input casts
                // to a null string without throwing.
                BoxColliderInvalue.name = (string)nameIn.Value;
                // The same instance goes out, so later blocks work on the renamed object.
                BoxColliderOut.Value = BoxColliderInvalue;
                ActivateTrigger();
                return;
            }
        }
    }
}
