/*
 * Writes a float from requestedFPSIn to the requestedFPS of a WebCamTexture and forwards the
 * texture through WebCamTextureOut for later blocks. A missing texture sets errorMessage and fires
 * Error, and nothing is changed.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("requestedFPS", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Set")]
    [VisualLogicBlockDescription("Sets requestedFPS (Single) property of WebCamTexture")]
    public class WebCamTexturerequestedFPSSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable requestedFPSIn;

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
            // Both an empty input and a non-WebCamTexture value become null here, which sends the
            // run to Error.
            WebCamTexture __WebCamTexture = WebCamTextureIn.Value as WebCamTexture;

            bool isNotNull = __WebCamTexture != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result is constant true, so this branch always runs after the null check.
            if (isNotNull == _result)
            {
                // This is an unboxing cast, so requestedFPSIn must hold a boxed float: for
                // example, a boxed double 30.0 or a boxed int 30 throws InvalidCastException
                // before the output is set.
                __WebCamTexture.requestedFPS = (float)requestedFPSIn.Value;
                WebCamTextureOut.Value = __WebCamTexture;
                ActivateTrigger ();
            }
        }
    }
}
