/*
 * Builds a WWW request from a URL and a WWWForm when In is entered. The new instance goes to
 * result, both inputs are echoed to their outputs, and the unnamed trigger fires. Any exception in
 * the try block is caught and reported through errorMessage and the Error trigger, whether it
 * comes from a cast, the constructor or the trigger call.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("WWW Constructor\r\n\r\nInput parameters:\r\n - url (String)\r\n - form (WWWForm)\r\n\r\nOutput parameters:\r\n - url (String)\r\n - form (WWWForm)\r\n - result (Instance of WWW)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlockAttribute("Instance","UnityEngine/WWW",ParentName="WWW Create")]
    public class WWWConstructor1 : LogicBlock
    {
        public Variable urlIn;
        public Variable urlOut;
        
        public Variable formIn;
        public Variable formOut;
        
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
                result.Value = new UnityEngine.WWW((System.String)urlIn.Value, (UnityEngine.WWWForm)formIn.Value);
                urlOut.Value = urlIn.Value;
                formOut.Value = formIn.Value;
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
