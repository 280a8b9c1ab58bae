/*
 * Builds a WWW request from a URL, a byte-array post body and a Hashtable of headers when In is
 * entered. The instance is written to result, and each of the three inputs is echoed to its
 * matching output before the unnamed trigger fires. Any exception raised inside the try, including
 * one let out by ActivateTrigger, lands in the catch, which writes a fixed error text and fires
 * the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("WWW Constructor\r\n\r\nInput parameters:\r\n - url (String)\r\n - postData (Byte[])\r\n - headers (Hashtable)\r\n\r\nOutput parameters:\r\n - url (String)\r\n - postData (Byte[])\r\n - headers (Hashtable)\r\n - result (Instance of WWW)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlockAttribute("Instance","UnityEngine/WWW",ParentName="WWW Create")]
    public class WWWConstructor3 : LogicBlock
    {
        public Variable urlIn;
        public Variable urlOut;
        
        public Variable postDataIn;
        public Variable postDataOut;
        
        public Variable headersIn;
        public Variable headersOut;
        
        public Variable result;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            try
            {
                // Outputs are written only after the constructor returns, so on failure this call
                // sets none of result, urlOut, postDataOut or headersOut.
                result.Value = new UnityEngine.WWW((System.String)urlIn.Value, (System.Byte[])postDataIn.Value, (System.Collections.Hashtable)headersIn.Value);
                urlOut.Value = urlIn.Value;
                postDataOut.Value = postDataIn.Value;
                headersOut.Value = headersIn.Value;
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
