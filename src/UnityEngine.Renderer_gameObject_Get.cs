/*
 * Writes the GameObject that an incoming Renderer belongs to into the block's output variable,
 * then raises the success trigger. When the input is null, of the wrong type or already destroyed,
 * it sets "Renderer is NULL" and raises Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Renderer"), VisualLogicBlock("gameObject", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get"), ObsoleteAttribute]
    public class RenderergameObjectGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
        public Variable gameobjectOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast yields null for both an unset input and a value of another type.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity overloads != for its objects, so a destroyed Renderer also fails this test.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The output is set before the trigger so that it already holds the GameObject
                // when the trigger fires.
                this.gameobjectOut.Value = target.gameObject;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers both output triggers used by In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
