/*
 * Reads the guiTexture shortcut property of a BoxCollider for a visual logic graph. In casts
 * BoxColliderIn, writes the property to guitextureOut, and calls the parameterless
 * ActivateTrigger. If the input is empty, of another type or destroyed, it writes a message to
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Enter the namespace where you want your block to be located
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return guiTexture (GUITexture) property of BoxCollider
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get"), VisualLogicBlockDescription("Return guiTexture (GUITexture) property of BoxCollider")]
    [System.Obsolete]
    public class BoxColliderguiTextureGet : LogicBlock
    {
        public Variable BoxColliderIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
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
            // The as cast together with Unity's overloaded inequality sends empty, wrong-typed and
            // destroyed inputs alike down the Error branch.
            bool BoxColliderusegi = BoxColliderInvalue != null;
            if (!BoxColliderusegi)
            {
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (BoxColliderusegi == trueconst)
            {
                // The property value is passed through unchecked. A null result still fires the
                // success trigger, so downstream blocks must handle an empty guiTexture
                // themselves.
                guitextureOut.Value = BoxColliderInvalue.guiTexture;
                ActivateTrigger();
                return;
            }
        }
    }
}
