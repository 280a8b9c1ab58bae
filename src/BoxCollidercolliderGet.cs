/*
 * Reads the collider property of a BoxCollider for a visual logic graph. In takes the collider
 * from BoxColliderIn, writes the property to colliderOut, and calls the parameterless
 * ActivateTrigger. If the input is empty, of another type or destroyed, it instead writes a
 * message to errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return collider (Collider) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return collider (Collider) property of BoxCollider")]
    [System.Obsolete]
    public class BoxCollidercolliderGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;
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
            // Using as together with Unity's overloaded inequality makes null, wrong-typed and
            // destroyed inputs all produce false here.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // This branch is reached only for a live collider. A null property value is still
                // written out and takes the success path, not Error.
                colliderOut.Value = BoxColliderInvalue.collider;
                ActivateTrigger();
                return;
            }
        }
    }
}
