/*
 * Disposes a WWW instance when In is entered. The input is read with as, so a null and a non-WWW
 * value both take the Error path with a fixed message. Otherwise the instance is disposed, and the
 * same, now disposed, object is written to result before the unnamed trigger fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("WWW.Dispose()\r\n\r\nInput parameters:\r\n - WWW Instance (WWW)\r\n\r\n")]
    [VisualLogicBlockAttribute("Dispose","UnityEngine/WWW",ParentName="WWW Do")]
    public class WWWDisposeDo : LogicBlock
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
                // Returning here keeps the unnamed trigger from also firing after Error.
                return;
            }
            
            
            what.Dispose();
            result.Value = what;
            ActivateTrigger();
        }
    }
}
