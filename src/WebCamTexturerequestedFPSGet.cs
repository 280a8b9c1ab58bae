/*
 * Copies the requestedFPS float of the WebCamTexture in WebCamTextureIn to requestedfpsOut and
 * fires the no-argument trigger. A missing texture sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("requestedFPS", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Get")]
    [VisualLogicBlockDescription("Return requestedFPS (Single) property of WebCamTexture")]
    public class WebCamTexturerequestedFPSGet : LogicBlock
    {
        public Variable WebCamTextureIn;

        public Variable requestedfpsOut;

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
            // The as conversion maps both an empty variable and a value of another type to null,
            // and both are then reported as NULL.
            WebCamTexture __WebCamTexture = WebCamTextureIn.Value as WebCamTexture;

            bool isNotNull = __WebCamTexture != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result is always true, so this condition holds on every run that survives the null
            // return.
            if (isNotNull == _result)
            {
                // requestedfpsOut is set only here, so it keeps its previous value whenever Error
                // fires.
                requestedfpsOut.Value = __WebCamTexture.requestedFPS;
                ActivateTrigger ();
            }
        }
    }
}
