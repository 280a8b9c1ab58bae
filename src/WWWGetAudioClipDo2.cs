/*
 * Gets an AudioClip from a WWW instance using the threeD and stream flags and an AudioType when In
 * is entered. After the call the clip goes to result, the three settings are echoed to their
 * outputs, and the unnamed trigger fires. The instance is read with as, so a null or non-WWW input
 * is reported through errorMessage and the Error trigger, and the method returns before any other
 * output is touched.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetAudioClip","UnityEngine/WWW",ParentName="WWW Do")]
    [VisualLogicBlockDescriptionAttribute("WWW.GetAudioClip()\r\n\r\nInput parameters:\r\n - WWW Instance (WWW)\r\n - threeD (Boolean)\r\n - stream (Boolean)\r\n - audioType (AudioType)\r\n\r\nOutput parameters:\r\n - threeD (Boolean)\r\n - stream (Boolean)\r\n - audioType (AudioType)\r\n - result (AudioClip)\r\n")]
    public class WWWGetAudioClipDo2 : LogicBlock
    {
        public Variable WWWIn;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable threeDIn;
        public Variable threeDOut;
        
        public Variable streamIn;
        public Variable streamOut;
        
        public Variable audioTypeIn;
        public Variable audioTypeOut;
        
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
            
            
            // The three argument casts have no catch around them, so a failing one exits before
            // any output is written or any trigger fires.
            result.Value = what.GetAudioClip((System.Boolean)threeDIn.Value, (System.Boolean)streamIn.Value, (UnityEngine.AudioType)audioTypeIn.Value);
            threeDOut.Value = threeDIn.Value;
            streamOut.Value = streamIn.Value;
            audioTypeOut.Value = audioTypeIn.Value;
            ActivateTrigger();
        }
    }
}
