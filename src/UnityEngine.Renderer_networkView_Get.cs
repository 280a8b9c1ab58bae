/*
 * Reads the networkView property, a NetworkView, of an incoming Renderer and writes it to the
 * block's output variable. It then raises the success trigger. A missing, wrong-typed or destroyed
 * Renderer sets an error text and raises Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlockDescription("Return networkView (NetworkView) property of Renderer"), VisualLogicBlock("networkView", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RenderernetworkViewGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(NetworkView), Name="networkView")]
        public Variable networkviewOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast yields null, not an exception, when the input holds something other than
            // a Renderer.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's overloaded != makes a destroyed Renderer fail this check as well.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The property is read only on the non-null branch, and the output is set before
                // the trigger fires.
                this.networkviewOut.Value = target.networkView;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers the two triggers; "Error" must agree with the name that In uses.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
