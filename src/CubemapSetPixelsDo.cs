/*
 * Logic block that replaces a whole face of a Cubemap at a given mip level with a Color[] through
 * Cubemap.SetPixels. It echoes colours, face and miplevel to outputs and puts the modified
 * instance in result. The changes stay on the CPU side until an Apply block runs on the same
 * instance. A missing Cubemap writes an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetPixels", "UnityEngine/Cubemap", ParentName = "Cubemap Do")]
    [VisualLogicBlockDescription(@"Cubemap.SetPixels()

Input parameters:
 - Cubemap Instance (Cubemap)
 - colors (Color[])
 - face (CubemapFace)
 - miplevel (Int32)

Output parameters:
 - colors (Color[])
 - face (CubemapFace)
 - miplevel (Int32)
")]
    public class CubemapSetPixelsDo : LogicBlock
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
            // The array is expected to hold one colour per texel of the face at that level. For a
            // 64-pixel cubemap at miplevel 1, that is 32 × 32 = 1024 colours.
            obj.SetPixels((Color[])colorsIn.Value, (CubemapFace)faceIn.Value, (int)miplevelIn.Value);
            colorsOut.Value = colorsIn.Value;
            faceOut.Value = faceIn.Value;
            miplevelOut.Value = miplevelIn.Value;
            result.Value = obj;
            this.ActivateTrigger();
        }
    }
}
