using System;
using System.Text;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("EscapeURL", "UnityEngine/WWW", ParentName = "WWW Do")]
    [VisualLogicBlockDescription( "WWW.EscapeURL()\r\n\r\nInput parameters:\r\n - s (String)\r\n\r\nOutput parameters:\r\n - s (String)\r\n - result (String)\r\n" )]
    public class WWWEscapeURLDo : LogicBlock
    {
        public Variable sIn;
        public Variable sOut;
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
        }
        
        /// <summary>
        /// Returning true enables the custom triggers that In fires through ActivateCustomTriggers.
        /// </summary>
        public override bool GetUseCustomTriggers() { return true; }
        
        [EntryTrigger]
        public void In()
        {
            //  Execute the expression
            result.Value = UnityEngine.WWW.EscapeURL( (string)sIn.Value );

            //  Copy over the input to the ouput parameters
            sOut.Value = sIn.Value;

            // result and sOut are already set here, so both the default path and the custom
            // triggers see the finished values, with the default path started first.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
    }
     
    /// <summary>
    /// Matches WWWEscapeURLDo except that the caller chooses the Encoding used for escaping, and
    /// that Encoding is also echoed to eOut.
    /// </summary>
    [VisualLogicBlockDescription( "WWW.EscapeURL()\r\n\r\nInput parameters:\r\n - s (String)\r\n - e (Encoding)\r\n\r\nOutput parameters:\r\n - s (String)\r\n - e (Encoding)\r\n - result (String)\r\n" )]
    [VisualLogicBlock("EscapeURL", "UnityEngine/WWW", ParentName = "WWW Do")]
    public class WWWEscapeURLDo1 : LogicBlock
    {
        public Variable sIn;
        public Variable sOut;
        /// <summary>
        /// The Encoding cast is a reference cast, so a null eIn reaches EscapeURL as null instead
        /// of failing at the cast.
        /// </summary>
        public Variable eIn;
        public Variable eOut;
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
        }
        
        public override bool GetUseCustomTriggers() { return true; }
        
        [EntryTrigger]
        public void In()
        {
            //  Execute the expression
            result.Value = UnityEngine.WWW.EscapeURL( (string)sIn.Value, (System.Text.Encoding)eIn.Value );

            //  Copy over the input to the ouput parameters
            sOut.Value = sIn.Value;
            eOut.Value = eIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }
    }
}
