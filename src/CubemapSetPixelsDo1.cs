/*
 * Variant of the SetPixels block without a miplevel input. Cubemap.SetPixels(colors, face) writes
 * mip level 0 of the chosen face, after which the colours and face are echoed and the modified
 * Cubemap is placed in result. An Apply block is still needed before the GPU copy changes. With no
 * Cubemap it writes an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Cubemap.SetPixels()

Input parameters:
 - Cubemap Instance (Cubemap)
 - colors (Color[])
 - face (CubemapFace)

Output parameters:
 - colors (Color[])
 - face (CubemapFace)
")]
    [VisualLogicBlock("SetPixels", "UnityEngine/Cubemap", ParentName = "Cubemap Do")]
    public class CubemapSetPixelsDo1 : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof (Color[]), Name = "colors")]
        public Variable colorsIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (Color[]), Name = "colors")]
        public Variable colorsOut;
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
            // At level 0 the array is expected to hold width × width colours, so 256 × 256 = 65536
            // for a 256-pixel cubemap. A colorsIn value that is not a Color[] throws at the cast.
            obj.SetPixels((Color[])colorsIn.Value, (CubemapFace)faceIn.Value);
            colorsOut.Value = colorsIn.Value;
            faceOut.Value = faceIn.Value;
            result.Value = obj;
            this.ActivateTrigger();
        }
    }
}
