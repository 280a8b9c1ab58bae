/*
 * Exposes Texture2D.Apply(updateMipmaps, makeNoLongerReadable) as a visual logic block. In checks
 * the texture input and fires Error with a message when it is missing; otherwise it uploads
 * pending pixel edits and echoes both flags and the texture to the outputs.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Apply", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription("Texture2D.Apply()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - updateMipmaps (Boolean)\r\n - makeNoLongerReadable (Boolean)\r\n\r\nOutput parameters:\r\n - updateMipmaps (Boolean)\r\n - makeNoLongerReadable (Boolean)\r\n")]
    public class Texture2DApplyDo :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable updateMipmapsIn;
        public Variable updateMipmapsOut;

        public Variable makeNoLongerReadableIn;
        public Variable makeNoLongerReadableOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns both a null input and a non-texture value into null, so either
            // case takes the Error path instead of throwing.
            UnityEngine.Texture2D tex2D = Texture2DIn.Value as UnityEngine.Texture2D;

            if (tex2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With makeNoLongerReadable true, Unity drops the CPU-side copy of the pixels, so
            // later pixel reads or writes on this texture fail.
            tex2D.Apply((System.Boolean)updateMipmapsIn.Value, (System.Boolean)makeNoLongerReadableIn.Value);

            updateMipmapsOut.Value = updateMipmapsIn.Value;
            makeNoLongerReadableOut.Value = makeNoLongerReadableIn.Value;
            result.Value = tex2D;

            ActivateTrigger();
        }
    }
}
