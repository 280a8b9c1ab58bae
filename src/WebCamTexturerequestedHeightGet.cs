/*
 * Reads the requestedHeight int of the WebCamTexture in WebCamTextureIn into requestedheightOut
 * and fires the no-argument trigger. It sets errorMessage and fires Error when no texture is
 * supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("requestedHeight", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Get")]
    [VisualLogicBlockDescription("Return requestedHeight (Int32) property of WebCamTexture")]
    public class WebCamTexturerequestedHeightGet : LogicBlock
    {
        public Variable WebCamTextureIn;

        public Variable requestedheightOut;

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
            // The as cast gives null for an empty variable and for a value of any other type, so
            // both lead to the NULL message.
            WebCamTexture __WebCamTexture = WebCamTextureIn.Value as WebCamTexture;

            bool isNotNull = __WebCamTexture != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result is never anything but true, so this block always runs after the early
            // return.
            if (isNotNull == _result)
            {
                // requestedheightOut is assigned only on success; an Error run leaves its old
                // value in place.
                requestedheightOut.Value = __WebCamTexture.requestedHeight;
                ActivateTrigger ();
            }
        }
    }
}
