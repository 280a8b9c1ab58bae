using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("UnEscapeURL","UnityEngine/WWW",ParentName="WWW Do")]
    [VisualLogicBlockDescriptionAttribute("WWW.UnEscapeURL()\r\n\r\nInput parameters:\r\n - s (String)\r\n - e (Encoding)\r\n\r\nOutput parameters:\r\n - s (String)\r\n - e (Encoding)\r\n - result (String)\r\n")]
    public class WWWUnEscapeURLDo1 : LogicBlock
    {
        public Variable sIn;
        public Variable sOut;
        
        public Variable eIn;
        public Variable eOut;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // The Encoding turns the bytes of %-escapes into characters, so the same input can
            // decode differently under UTF-8 and under other encodings.
            result.Value = UnityEngine.WWW.UnEscapeURL((System.String)sIn.Value, (System.Text.Encoding)eIn.Value);
            sOut.Value = sIn.Value;
            eOut.Value = eIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
