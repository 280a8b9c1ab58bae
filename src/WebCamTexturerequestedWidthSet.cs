/*
 * Sets the requestedWidth of a WebCamTexture from requestedWidthIn and passes the texture on
 * through WebCamTextureOut so later blocks can keep using it. A missing texture sets errorMessage
 * and fires Error, with no change to the texture or the output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("requestedWidth", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Set")]
    [VisualLogicBlockDescription("Sets requestedWidth (Int32) property of WebCamTexture")]
    public class WebCamTexturerequestedWidthSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable requestedWidthIn;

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
            // The as cast turns both an empty value and a non-WebCamTexture value into null, and
            // both are rejected just below.
            WebCamTexture __WebCamTexture = WebCamTextureIn.Value as WebCamTexture;

            bool isNotNull = __WebCamTexture != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result is always true, so after the null return this branch always executes.
            if (isNotNull == _result)
            {
                // Unboxing requires a boxed int exactly: a boxed long 640 or float 640f throws
                // InvalidCastException here, before the property or WebCamTextureOut is changed.
                __WebCamTexture.requestedWidth = (int)requestedWidthIn.Value;
                WebCamTextureOut.Value = __WebCamTexture;
                ActivateTrigger ();
            }
        }
    }
}
