/*
 * Reads the deviceName string of the WebCamTexture in WebCamTextureIn into devicenameOut and fires
 * the no-argument trigger. A missing texture instead sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("deviceName", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Get")]
    [VisualLogicBlockDescription("Return deviceName (String) property of WebCamTexture")]
    public class WebCamTexturedeviceNameGet : LogicBlock
    {
        public Variable WebCamTextureIn;

        public Variable devicenameOut;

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
            // The as conversion treats an empty variable and a non-WebCamTexture value the same
            // way: both become null.
            WebCamTexture __WebCamTexture = WebCamTextureIn.Value as WebCamTexture;

            bool isNotNull = __WebCamTexture != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result never changes from true, so this test always passes after the null return.
            if (isNotNull == _result)
            {
                // devicenameOut is written only on this path and keeps its old value after an
                // Error.
                devicenameOut.Value = __WebCamTexture.deviceName;
                ActivateTrigger ();
            }
        }
    }
}
