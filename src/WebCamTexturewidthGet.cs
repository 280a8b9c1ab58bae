/*
 * Returns a WebCamTexture's width as an Int32 through widthOut and then fires the parameterless
 * trigger. If WebCamTextureIn is null or holds another type, In writes a fixed message to
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return width (Int32) property of WebCamTexture" )]
    [VisualLogicBlock("width", "UnityEngine/WebCamTexture" , ParentName = "[Inherited] WebCamTexture Get")]
    public class WebCamTexturewidthGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable widthOut;
        [Parameter(VariableType.Output,typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // Registering "Error" matches the named ActivateTrigger call on the failure path in
            // In.
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool cond = true;
            var b = WebCamTextureIn.Value as UnityEngine.WebCamTexture != null;
            if(b == !cond)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(b == cond)
            {
                var val = (UnityEngine.WebCamTexture)WebCamTextureIn.Value;
                // Only this branch writes widthOut, so after an error it keeps whatever it held
                // before.
                widthOut.Value = val.width;
                ActivateTrigger();
                return;
            }
        }
    }
}
