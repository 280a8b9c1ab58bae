/*
 * Logic block that copies one face of a Cubemap at a chosen mip level into a Color[] via
 * Cubemap.GetPixels. After the call it echoes face and miplevel to outputs. Without a Cubemap it
 * writes an error message and fires Error; on success it fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetPixels", "UnityEngine/Cubemap", ParentName = "Cubemap Do")]
    [VisualLogicBlockDescription(@"Cubemap.GetPixels()

Input parameters:
 - Cubemap Instance (Cubemap)
 - face (CubemapFace)
 - miplevel (Int32)

Output parameters:
 - face (CubemapFace)
 - miplevel (Int32)
 - result (Color[])
")]
    public class CubemapGetPixelsDo : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable faceIn;
        public Variable faceOut;
        public Variable miplevelIn;
        public Variable miplevelOut;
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
            // Mip level 0 is the full-size face. For a 64-pixel cubemap, level 1 gives 32 × 32 =
            // 1024 colours in result.
            result.Value = obj.GetPixels((CubemapFace)faceIn.Value, (int)miplevelIn.Value);
            faceOut.Value = faceIn.Value;
            miplevelOut.Value = miplevelIn.Value;
            this.ActivateTrigger();
        }
    }
}
