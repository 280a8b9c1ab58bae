/*
 * Calls LoadUnityWeb on a WWW instance when In is entered, then writes that instance to result and
 * fires the unnamed trigger. The instance is read with as, so a null or a value of another type
 * writes a fixed message to errorMessage, fires Error and returns, skipping the call.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("WWW.LoadUnityWeb()\r\n\r\nInput parameters:\r\n - WWW Instance (WWW)\r\n\r\n")]
    [VisualLogicBlockAttribute("LoadUnityWeb","UnityEngine/WWW",ParentName="WWW Do")]
    public class WWWLoadUnityWebDo : LogicBlock
    {
        public Variable WWWIn;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;
        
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
            
            
            // No catch surrounds this call, so an exception from it leaves result unwritten and
            // fires no trigger.
            what.LoadUnityWeb();
            result.Value = what;
            ActivateTrigger();
        }
    }
}
