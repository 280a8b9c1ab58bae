/*
 * Reads the code property of an ADError supplied through ADErrorIn and writes it to codeOut.
 * Control then goes to one of two triggers, depending on whether a usable instance arrived.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("code", "UnityEngine/ADError", ParentName = "ADError Get")]
    [VisualLogicBlockDescription("Return code (ADErrorCode) property of ADError")]
    public class ADErrorcodeGet : LogicBlock
    {
        public Variable ADErrorIn;

        public Variable codeOut;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both when ADErrorIn is empty and when it holds some other
            // type, so both cases take the Error branch with the same NULL message.
            ADError __ADError = ADErrorIn.Value as ADError;

            switch (__ADError != null)
            {
                case true:
                {
                    // codeOut is written only on this branch; after an Error it keeps its earlier
                    // value.
                    codeOut.Value = __ADError.code;
                    ActivateTrigger ();
					break;
                }

                case false:
                {
                    errorMessage.Value = "ADError is NULL";
                    ActivateTrigger ("Error");
                    break;
                }
            }
        }
    }
}
