/*
 * Logic block that reads one texel colour from a Cubemap face via Cubemap.GetPixel. It passes the
 * face, x and y inputs through unchanged to matching outputs. A missing Cubemap sends control to
 * Error with a message; otherwise the colour goes to result and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetPixel", "UnityEngine/Cubemap", ParentName = "Cubemap Do")]
    [VisualLogicBlockDescription(@"Cubemap.GetPixel()

Input parameters:
 - Cubemap Instance (Cubemap)
 - face (CubemapFace)
 - x (Int32)
 - y (Int32)

Output parameters:
 - face (CubemapFace)
 - x (Int32)
 - y (Int32)
 - result (Color)
")]
    public class CubemapGetPixelDo : LogicBlock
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
            // The casts unbox face to CubemapFace and x and y to int, and they throw if a value
            // has another type. The colour is read before the echoes, so a throw leaves every
            // output unset.
            result.Value = obj.GetPixel((CubemapFace)faceIn.Value, (int)xIn.Value, (int)yIn.Value);
            faceOut.Value = faceIn.Value;
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            this.ActivateTrigger();
        }
    }
}
