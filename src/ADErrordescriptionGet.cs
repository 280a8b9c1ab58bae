/*
 * Copies the description string of the ADError in ADErrorIn to descriptionOut and continues
 * through the no-argument trigger. It fires Error with a message when no ADError is available.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("description", "UnityEngine/ADError", ParentName = "ADError Get")]
    [VisualLogicBlockDescription("Return description (String) property of ADError")]
    public class ADErrordescriptionGet : LogicBlock
    {
        public Variable ADErrorIn;

        public Variable descriptionOut;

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
            // The as conversion gives null for an empty input and for a value of another type, so
            // both reach the false case and report the same NULL message.
            ADError __ADError = ADErrorIn.Value as ADError;

            switch (__ADError != null)
            {
                case true:
                {
                    // This is the only place descriptionOut is set, so an Error run leaves it
                    // unchanged.
                    descriptionOut.Value = __ADError.description;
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
