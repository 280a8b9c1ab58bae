/*
 * Reads whether the WebCamTexture in WebCamTextureIn is playing, stores that bool in isplayingOut,
 * and fires the no-argument trigger. It fires Error with a NULL message when no texture is
 * available.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("isPlaying", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Get")]
    [VisualLogicBlockDescription("Return isPlaying (Boolean) property of WebCamTexture")]
    public class WebCamTextureisPlayingGet : LogicBlock
    {
        public Variable WebCamTextureIn;

        public Variable isplayingOut;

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
            // The as cast returns null both when the input is empty and when it holds a different
            // type, so both cases end in Error.
            WebCamTexture __WebCamTexture = WebCamTextureIn.Value as WebCamTexture;

            bool isNotNull = __WebCamTexture != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result stays true, so any run that passes the null return always enters this block.
            if (isNotNull == _result)
            {
                // The bool is read at the moment the block runs; it is not updated later if
                // playback starts or stops.
                isplayingOut.Value = __WebCamTexture.isPlaying;
                ActivateTrigger ();
            }
        }
    }
}
