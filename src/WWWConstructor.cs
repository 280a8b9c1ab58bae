/*
 * Builds a UnityEngine.WWW request object from a URL when In is entered. On success it writes the
 * new instance to result, echoes the URL and fires the unnamed trigger. If anything in the try
 * throws, it writes a fixed error text and fires the Error trigger registered at initialization.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("WWW Constructor\r\n\r\nInput parameters:\r\n - url (String)\r\n\r\nOutput parameters:\r\n - url (String)\r\n - result (Instance of WWW)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlockAttribute("Instance","UnityEngine/WWW",ParentName="WWW Create")]
    public class WWWConstructor : LogicBlock
    {
        public Variable urlIn;
        public Variable urlOut;
        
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
                // The cast and the constructor run before urlOut is written, so on a failure this
                // call assigns neither result nor urlOut.
                result.Value = new UnityEngine.WWW((System.String)urlIn.Value);
                urlOut.Value = urlIn.Value;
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
