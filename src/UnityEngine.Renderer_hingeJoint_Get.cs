/*
 * Reads the hingeJoint property, a HingeJoint, of an incoming Renderer and places it in the
 * block's output variable before raising the success trigger. A missing, wrong-typed or destroyed
 * Renderer sets "Renderer is NULL" and raises Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Renderer"), VisualLogicBlock("hingeJoint", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendererhingeJointGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast yields null rather than throwing when the value is not a Renderer.
            Renderer target = this.RendererIn.Value as Renderer;
            // Because Unity overloads != for its objects, a destroyed Renderer fails this test as
            // well.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The property is read only after the null check, and the output is assigned
                // before the trigger fires.
                this.hingejointOut.Value = target.hingeJoint;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers both output trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
