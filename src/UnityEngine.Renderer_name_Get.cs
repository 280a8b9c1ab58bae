/*
 * Copies the name string of an incoming Renderer into the block's output variable and raises the
 * success trigger. When the input is null, destroyed or not a Renderer, the block writes an error
 * message and raises Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlockDescription("Return name (String) property of Renderer"), VisualLogicBlock("name", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RenderernameGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(string), Name="name")]
        public Variable nameOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // An unset input and a value of another type both become null through the as cast.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's overloaded != also reports a destroyed Renderer as null.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The name is stored before the trigger fires, so the output already holds it at
                // that point.
                this.nameOut.Value = target.name;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// The "Error" registered here must match the string that In raises.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
