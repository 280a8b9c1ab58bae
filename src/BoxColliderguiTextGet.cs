/*
 * Reads the guiText shortcut property of a BoxCollider for a visual logic graph. In casts
 * BoxColliderIn, writes the property to guitextOut, and calls the parameterless ActivateTrigger.
 * If the input is empty, of another type or destroyed, it writes a message to errorMessage and
 * fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return guiText (GUIText) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("guiText", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return guiText (GUIText) property of BoxCollider")]
    [System.Obsolete]
    public class BoxColliderguiTextGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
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
            // Using as plus Unity's overloaded inequality lets this flag cover empty, wrong-typed
            // and destroyed inputs in one test.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // The property value is written as-is. When the object has no such component, null
                // goes out on the success path rather than through Error.
                guitextOut.Value = BoxColliderInvalue.guiText;
                ActivateTrigger();
                return;
            }
        }
    }
}
