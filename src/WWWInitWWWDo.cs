/*
 * Calls InitWWW on an existing WWW instance with a URL, a byte-array post body and a string array
 * of headers when In is entered. The inputs are echoed to their outputs, and the same instance is
 * written to result before the unnamed trigger fires. A null or non-WWW instance, caught by the as
 * cast, goes to the Error trigger with a fixed message.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("WWW.InitWWW()\r\n\r\nInput parameters:\r\n - WWW Instance (WWW)\r\n - url (String)\r\n - postData (Byte[])\r\n - iHeaders (String[])\r\n\r\nOutput parameters:\r\n - url (String)\r\n - postData (Byte[])\r\n - iHeaders (String[])\r\n")]
    [VisualLogicBlockAttribute("InitWWW","UnityEngine/WWW",ParentName="WWW Do")]
    public class WWWInitWWWDo : LogicBlock
    {
        public Variable WWWIn;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable urlIn;
        public Variable urlOut;
        
        public Variable postDataIn;
        public Variable postDataOut;
        
        public Variable iHeadersIn;
        public Variable iHeadersOut;
        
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
            
            
            what.InitWWW((System.String)urlIn.Value, (System.Byte[])postDataIn.Value, (System.String[])iHeadersIn.Value);
            urlOut.Value = urlIn.Value;
            postDataOut.Value = postDataIn.Value;
            iHeadersOut.Value = iHeadersIn.Value;
            // result receives the input instance itself, not a new one, so later blocks see the
            // object that InitWWW acted on.
            result.Value = what;
            ActivateTrigger();
        }
    }
}
