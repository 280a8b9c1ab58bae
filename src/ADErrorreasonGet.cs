/*
 * Writes the reason string of an ADError taken from ADErrorIn into reasonOut and then fires the
 * no-argument trigger. If no ADError is present, it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("reason", "UnityEngine/ADError", ParentName = "ADError Get")]
    [VisualLogicBlockDescription("Return reason (String) property of ADError")]
    public class ADErrorreasonGet : LogicBlock
    {
        public Variable ADErrorIn;

        public Variable reasonOut;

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
            // An empty input and a value of any other type both become null here, so either one is
            // reported through the false branch as NULL.
            ADError __ADError = ADErrorIn.Value as ADError;

            switch (__ADError != null)
            {
                case true:
                {
                    // reasonOut changes only on success; the Error branch does not touch it.
                    reasonOut.Value = __ADError.reason;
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
