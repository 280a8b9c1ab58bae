/*
 * Reads the requestedWidth int of the WebCamTexture in WebCamTextureIn, stores it in
 * requestedwidthOut, and fires the no-argument trigger. It fires Error with a message when there
 * is no texture to read from.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("requestedWidth", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Get")]
    [VisualLogicBlockDescription("Return requestedWidth (Int32) property of WebCamTexture")]
    public class WebCamTexturerequestedWidthGet : LogicBlock
    {
        public Variable WebCamTextureIn;

        public Variable requestedwidthOut;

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
            // An empty input and a value of the wrong type both turn into null through the as cast
            // and are handled as NULL.
            WebCamTexture __WebCamTexture = WebCamTextureIn.Value as WebCamTexture;

            bool isNotNull = __WebCamTexture != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // Because _result is always true, every run that passes the null return reaches this
            // read.
            if (isNotNull == _result)
            {
                // Only this path writes requestedwidthOut; after an Error it still holds its
                // earlier value.
                requestedwidthOut.Value = __WebCamTexture.requestedWidth;
                ActivateTrigger ();
            }
        }
    }
}
