/*
 * Sets the deviceName of a WebCamTexture from deviceNameIn and forwards the same texture through
 * WebCamTextureOut so later blocks can chain on it. If no texture is supplied, it writes
 * errorMessage and fires Error without touching the output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("deviceName", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Set")]
    [VisualLogicBlockDescription("Sets deviceName (String) property of WebCamTexture")]
    public class WebCamTexturedeviceNameSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable deviceNameIn;

        public Variable WebCamTextureOut;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var _result = true;
            // A missing value and a value of another type both come out of the as cast as null and
            // take the Error return.
            WebCamTexture __WebCamTexture = WebCamTextureIn.Value as WebCamTexture;

            bool isNotNull = __WebCamTexture != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result is fixed at true, so once past the null return this branch always runs.
            if (isNotNull == _result)
            {
                // The string cast lets a null deviceNameIn through as null; any non-string value
                // throws before WebCamTextureOut is set.
                __WebCamTexture.deviceName = (string)deviceNameIn.Value;
                WebCamTextureOut.Value = __WebCamTexture;
                ActivateTrigger ();
            }
        }
    }
}
