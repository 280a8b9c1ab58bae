/*
 * Exposes Cubemap.Apply with an explicit updateMipmaps flag as a visual logic block. In reads the
 * Cubemap and the flag from its input variables and applies pending pixel changes. It then echoes
 * the flag and the instance to outputs and fires the default trigger. When no Cubemap is supplied,
 * it writes an error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Apply", "UnityEngine/Cubemap", ParentName = "Cubemap Do")]
    [VisualLogicBlockDescription(@"Cubemap.Apply()

Input parameters:
 - Cubemap Instance (Cubemap)
 - updateMipmaps (Boolean)

Output parameters:
 - updateMipmaps (Boolean)
")]
    public class CubemapApplyDo : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable updateMipmapsIn;
        public Variable updateMipmapsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit", new string[0]);
            this.RegisterOutputTrigger("Error", new string[0]);
        }

        [EntryTrigger]
        public void In()
        {
            Cubemap obj = CubemapIn.Value as Cubemap;
            if (obj == null)
            {
                errorMessage.Value = "Cubemap Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // The unboxing cast throws if updateMipmapsIn holds anything but a boxed bool, and it
            // does so before Apply runs or any output is written.
            obj.Apply((bool)updateMipmapsIn.Value);
            updateMipmapsOut.Value = updateMipmapsIn.Value;
            result.Value = obj;
            this.ActivateTrigger();
        }
    }
}
