/*
 * Renames a WebCamTexture and forwards it. In confirms that WebCamTextureIn holds a WebCamTexture,
 * assigns the string from nameIn, writes the same texture to WebCamTextureOut and fires the
 * parameterless trigger. On a failed check it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Sets name (String) property of WebCamTexture" )]
    [VisualLogicBlock("name", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
    [Obsolete]
    public class WebCamTexturenameSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        [Parameter(VariableType.Input,typeof(System.String),Name = "name")]
        public Variable nameIn;
        public Variable WebCamTextureOut;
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
                // A reference cast to String lets a null nameIn through, while a non-string value
                // throws before the assignment.
                val.name = (System.String) nameIn.Value;
                WebCamTextureOut.Value = val;
                ActivateTrigger();
                return;
            }
        }
    }
}
