/*
 * Logic block that stores Cubemap.GetNativeTextureID, the graphics API's handle for the texture as
 * an int, in result. With no Cubemap it writes an error message and fires Error instead; otherwise
 * it fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetNativeTextureID", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Do")]
    [VisualLogicBlockDescription(@"Cubemap.GetNativeTextureID()

Input parameters:
 - Cubemap Instance (Cubemap)

Output parameters:
 - result (Int32)
")]
    public class CubemapGetNativeTextureIDDo : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (int), Name = "result")]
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
            // The handle belongs to the native graphics resource, so it is only meaningful to
            // platform graphics code, and it is written only on the success path.
            result.Value = obj.GetNativeTextureID();
            this.ActivateTrigger();
        }
    }
}
