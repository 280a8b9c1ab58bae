/*
 * Takes a Renderer and sends its guiTexture property, a GUITexture, out through the block's output
 * variable. A missing, wrong-typed or destroyed Renderer sets the error message "Renderer is NULL"
 * and raises Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Renderer"), VisualLogicBlock("guiTexture", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get"), ObsoleteAttribute]
    public class RendererguiTextureGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(GUITexture), Name="guiTexture")]
        public Variable guitextureOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // When the input holds no Renderer, the as cast yields null rather than throwing.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's != overload treats a destroyed Renderer as null, so such input also goes to
            // the Error branch.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The property is read only once target is known to be non-null, and the output is
                // set before the trigger fires.
                this.guitextureOut.Value = target.guiTexture;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers the Exit and Error triggers that In raises.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
