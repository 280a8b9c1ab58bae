/*
 * Loads the downloaded image of a WWW instance into a given Texture2D when In is entered. The
 * texture is echoed to texOut and the WWW instance to result before the unnamed trigger fires. A
 * null or non-WWW instance, found through the as cast, is reported with a fixed message on the
 * Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("LoadImageIntoTexture","UnityEngine/WWW",ParentName="WWW Do")]
    [VisualLogicBlockDescriptionAttribute("WWW.LoadImageIntoTexture()\r\n\r\nInput parameters:\r\n - WWW Instance (WWW)\r\n - tex (Texture2D)\r\n\r\nOutput parameters:\r\n - tex (Texture2D)\r\n")]
    public class WWWLoadImageIntoTextureDo : LogicBlock
    {
        public Variable WWWIn;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable texIn;
        public Variable texOut;
        
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            var what = WWWIn.Value as UnityEngine.WWW;
            if (what == null)
            {
                errorMessage.Value = "WWW Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            
            what.LoadImageIntoTexture((UnityEngine.Texture2D)texIn.Value);
            // texOut is set from texIn's value, the texture the call loaded into, not from a newly
            // made texture.
            texOut.Value = texIn.Value;
            result.Value = what;
            ActivateTrigger();
        }
    }
}
