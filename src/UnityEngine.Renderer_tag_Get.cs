/*
 * Copies the tag string of an incoming Renderer into the block's output variable and raises the
 * success trigger. If the input is null, destroyed or not a Renderer, the block writes an error
 * message and raises Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Return tag (String) property of Renderer"), VisualLogicBlock("tag", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get"), ObsoleteAttribute]
    public class RenderertagGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(string), Name="tag")]
        public Variable tagOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // Both an unset input and a value of the wrong type become null through the as cast.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's != overload also counts a destroyed Renderer as null.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The tag is stored before the trigger is raised, so the output already holds it
                // when the trigger fires.
                this.tagOut.Value = target.tag;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers the Exit and Error triggers used by In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
