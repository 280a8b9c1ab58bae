/*
 * Builds a WWW request from a URL and a raw post body given as a byte array when In is entered. On
 * success result holds the instance, and url and postData are echoed before the unnamed trigger
 * fires. On any exception inside the try, the block writes a fixed message and fires Error
 * instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Instance","UnityEngine/WWW",ParentName="WWW Create")]
    [VisualLogicBlockDescriptionAttribute("WWW Constructor\r\n\r\nInput parameters:\r\n - url (String)\r\n - postData (Byte[])\r\n\r\nOutput parameters:\r\n - url (String)\r\n - postData (Byte[])\r\n - result (Instance of WWW)\r\n - errorMessage (String)\r\n")]
    public class WWWConstructor2 : LogicBlock
    {
        public Variable urlIn;
        public Variable urlOut;
        
        public Variable postDataIn;
        public Variable postDataOut;
        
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
                // Both inputs are cast before the constructor runs. A value that is not a string
                // or byte array throws there and is routed to Error, with no output written.
                result.Value = new UnityEngine.WWW((System.String)urlIn.Value, (System.Byte[])postDataIn.Value);
                urlOut.Value = urlIn.Value;
                postDataOut.Value = postDataIn.Value;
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
