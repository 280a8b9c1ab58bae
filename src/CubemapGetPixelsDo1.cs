/*
 * Variant of the GetPixels block without a miplevel input. It calls Cubemap.GetPixels(face), which
 * reads mip level 0, stores the Color[] in result and echoes face. When no Cubemap is given, it
 * writes an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Cubemap.GetPixels()

Input parameters:
 - Cubemap Instance (Cubemap)
 - face (CubemapFace)

Output parameters:
 - face (CubemapFace)
 - result (Color[])
")]
    [VisualLogicBlock("GetPixels", "UnityEngine/Cubemap", ParentName = "Cubemap Do")]
    public class CubemapGetPixelsDo1 : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable faceIn;
        public Variable faceOut;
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
            // For a 128-pixel cubemap the array holds 128 × 128 = 16384 colours. faceIn must hold
            // a boxed CubemapFace, or its int value, for the cast to succeed.
            result.Value = obj.GetPixels((CubemapFace)faceIn.Value);
            faceOut.Value = faceIn.Value;
            this.ActivateTrigger();
        }
    }
}
