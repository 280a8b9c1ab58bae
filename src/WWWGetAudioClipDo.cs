/*
 * Gets an AudioClip from a WWW instance when In is entered, passing the threeD flag through to
 * threeDOut. The instance is fetched with as, so a null or a value of another type sends the block
 * to the Error trigger with a fixed message and returns early.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("WWW.GetAudioClip()\r\n\r\nInput parameters:\r\n - WWW Instance (WWW)\r\n - threeD (Boolean)\r\n\r\nOutput parameters:\r\n - threeD (Boolean)\r\n - result (AudioClip)\r\n")]
    [VisualLogicBlockAttribute("GetAudioClip","UnityEngine/WWW",ParentName="WWW Do")]
    public class WWWGetAudioClipDo : LogicBlock
    {
        public Variable WWWIn;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable threeDIn;
        public Variable threeDOut;
        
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
            
            
            // Unlike the null check, this call and the Boolean cast have no catch. An exception
            // here leaves without writing result or threeDOut and without firing any trigger.
            result.Value = what.GetAudioClip((System.Boolean)threeDIn.Value);
            threeDOut.Value = threeDIn.Value;
            ActivateTrigger();
        }
    }
}
