/*
 * Reads the name of a BoxCollider for a visual logic graph. In casts BoxColliderIn, writes the
 * name string to nameOut, and calls the parameterless ActivateTrigger. If the input is empty, of
 * another type or destroyed, it writes a message to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return name (String) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return name (String) property of BoxCollider")]
    [System.Obsolete]
    public class BoxCollidernameGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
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
            // or destroyed inputs.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // A component shares its name with its GameObject, so this is the GameObject's
                // name.
                nameOut.Value = BoxColliderInvalue.name;
                ActivateTrigger();
                return;
            }
        }
    }
}
