using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("UnEscapeURL","UnityEngine/WWW",ParentName="WWW Do")]
    [VisualLogicBlockDescriptionAttribute("WWW.UnEscapeURL()\r\n\r\nInput parameters:\r\n - s (String)\r\n\r\nOutput parameters:\r\n - s (String)\r\n - result (String)\r\n")]
    public class WWWUnEscapeURLDo : LogicBlock
    {
        public Variable sIn;
        public Variable sOut;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // For example, "a%20b" gives "a b". No WWW instance is needed, and no Error trigger
            // exists to catch a failing cast.
            result.Value = UnityEngine.WWW.UnEscapeURL((System.String)sIn.Value);
            sOut.Value = sIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
