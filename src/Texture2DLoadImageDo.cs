/*
 * Decodes encoded image bytes into an existing texture and branches on success. Only TRUE and
 * FALSE are registered: a true result fires the no-argument trigger, and a false one fires FALSE.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.LoadImage()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - data (Byte[])\r\n\r\nOutput parameters:\r\n - data (Byte[])\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("LoadImage", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DLoadImageDo :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable dataIn;
        public Variable dataOut;

        [Parameter(VariableType.DataOut, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");

        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast with no null check, so errorMessage is never set and there is
            // no Error trigger. A non-texture value throws InvalidCastException.
            UnityEngine.Texture2D tex2D = (UnityEngine.Texture2D)Texture2DIn.Value;

            // On success, Unity replaces the texture's size and format with those of the decoded
            // image.
            result.Value = tex2D.LoadImage((System.Byte[])dataIn.Value);

            dataOut.Value = dataIn.Value;
            if ((System.Boolean)result.Value)
            {
                ActivateTrigger();
                return;
            }
            ActivateTrigger("FALSE");
        }
    }
}
