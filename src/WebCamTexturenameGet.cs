/*
 * Reads the name of a WebCamTexture into nameOut, a String output, and fires the parameterless
 * trigger. When the input is null, destroyed or not a WebCamTexture, errorMessage is set and Error
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return name (String) property of WebCamTexture" )]
    [VisualLogicBlock("name" , "UnityEngine/WebCamTexture" , ParentName = "[Inherited] WebCamTexture Get")]
    [Obsolete]
    public class WebCamTexturenameGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        /// <summary>
        /// The output is declared explicitly with type String and display name "name".
        /// </summary>
        [Parameter(VariableType.Output,typeof(System.String),Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Output,typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool cond = true;
            // A value of any other type yields false here rather than an exception.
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
                nameOut.Value = val.name;
                ActivateTrigger();
                return;
            }
        }
    }
}
