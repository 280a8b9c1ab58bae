/*
 * Reads the guiText property, a GUIText, of an incoming Renderer and writes it to the block's
 * output. The success trigger follows. A null or wrong-typed Renderer input writes an error
 * message and raises the Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Return guiText (GUIText) property of Renderer"), VisualLogicBlock("guiText", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get"), ObsoleteAttribute]
    public class RendererguiTextGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(GUIText), Name="guiText")]
        public Variable guitextOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // A value that is not a Renderer becomes null through as and is then handled like a
            // missing one.
            Renderer target = this.RendererIn.Value as Renderer;
            // This goes through Unity's overloaded != operator, so a destroyed Renderer also
            // counts as null.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The output is assigned only after target has been checked, and before the
                // trigger is raised.
                this.guitextOut.Value = target.guiText;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers the triggers; "Error" must stay in step with the name that In uses.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
