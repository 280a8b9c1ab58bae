/*
 * Pulls the collider property off an incoming Renderer and hands the result on through the block's
 * output variable. When the input is not a live Renderer, the block sets an error text and fires
 * Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlockDescription("Return collider (Collider) property of Renderer"), VisualLogicBlock("collider", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RenderercolliderGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(Collider), Name="collider")]
        public Variable colliderOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // A non-Renderer value becomes null through the as cast, and so does an unset input.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's != overload also reports a destroyed Renderer as null, which routes it to
            // the Error branch.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The collider is read only on this branch, after target has been confirmed
                // non-null.
                this.colliderOut.Value = target.collider;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// The "Error" name registered here must match the name that In raises.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
