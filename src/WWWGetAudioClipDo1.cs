/*
 * Gets an AudioClip from a WWW instance using the threeD and stream flags when In is entered, then
 * echoes both flags and fires the unnamed trigger. A null or non-WWW input, detected through the
 * as cast, instead writes a fixed message to errorMessage, fires Error and stops.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetAudioClip","UnityEngine/WWW",ParentName="WWW Do")]
    [VisualLogicBlockDescriptionAttribute("WWW.GetAudioClip()\r\n\r\nInput parameters:\r\n - WWW Instance (WWW)\r\n - threeD (Boolean)\r\n - stream (Boolean)\r\n\r\nOutput parameters:\r\n - threeD (Boolean)\r\n - stream (Boolean)\r\n - result (AudioClip)\r\n")]
    public class WWWGetAudioClipDo1 : LogicBlock
    {
        public Variable WWWIn;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable threeDIn;
        public Variable threeDOut;
        
        public Variable streamIn;
        public Variable streamOut;
        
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
            
            
            // Both Boolean casts are evaluated as arguments before GetAudioClip runs, and nothing
            // catches their exceptions. A bad flag value therefore exits before result, threeDOut
            // or streamOut is written and before any trigger fires.
            result.Value = what.GetAudioClip((System.Boolean)threeDIn.Value, (System.Boolean)streamIn.Value);
            threeDOut.Value = threeDIn.Value;
            streamOut.Value = streamIn.Value;
            ActivateTrigger();
        }
    }
}
