/*
 * Logic block that writes one colour into a Cubemap face via Cubemap.SetPixel. It then echoes
 * face, x, y and colour to their outputs and puts the modified instance in result. The write
 * changes Unity's CPU-side copy of the texture; a later Apply block must run before the change
 * reaches the GPU. A missing Cubemap writes an error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetPixel", "UnityEngine/Cubemap", ParentName = "Cubemap Do")]
    [VisualLogicBlockDescription(@"Cubemap.SetPixel()

Input parameters:
 - Cubemap Instance (Cubemap)
 - face (CubemapFace)
 - x (Int32)
 - y (Int32)
 - color (Color)

Output parameters:
 - face (CubemapFace)
 - x (Int32)
 - y (Int32)
 - color (Color)
")]
    public class CubemapSetPixelDo : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable faceIn;
        public Variable faceOut;
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof (Color), Name = "color")]
        public Variable colorIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (Color), Name = "color")]
        public Variable colorOut;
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
            // All four arguments are unboxed here, so a wrongly typed input throws before the
            // pixel changes or any output is written.
            obj.SetPixel((CubemapFace)faceIn.Value, (int)xIn.Value, (int)yIn.Value, (Color)colorIn.Value);
            faceOut.Value = faceIn.Value;
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            colorOut.Value = colorIn.Value;
            // result holds a reference to the same Cubemap that was just changed, so an Apply
            // block can act on it next.
            result.Value = obj;
            this.ActivateTrigger();
        }
    }
}
