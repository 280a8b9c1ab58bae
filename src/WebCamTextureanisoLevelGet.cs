/*
 * Reads the anisoLevel of a WebCamTexture for a visual logic graph. In tests the incoming value,
 * copies the Int32 level into anisolevelOut and fires the parameterless trigger, or writes a
 * message to errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return anisoLevel (Int32) property of WebCamTexture" )]
    [VisualLogicBlock("anisoLevel", "UnityEngine/WebCamTexture" , ParentName = "[Inherited] WebCamTexture Get")]
    public class WebCamTextureanisoLevelGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable anisolevelOut;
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
            // b is false both for null and for a value of another type, and Unity's overloaded !=
            // also treats a destroyed texture as null.
            var b = WebCamTextureIn.Value as UnityEngine.WebCamTexture != null;
            // cond is always true, so this branch runs exactly when b is false, and the next one
            // runs when b is true.
            if(b == !cond)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(b == cond)
            {
                var val = (UnityEngine.WebCamTexture)WebCamTextureIn.Value;
                anisolevelOut.Value = val.anisoLevel;
                ActivateTrigger();
                return;
            }
        }
    }
}
