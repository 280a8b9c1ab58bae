/*
 * Graph block that creates a new TextEditor and writes it to result, routing any exception to the
 * Error trigger with a generic message.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/TextEditor", ParentName = "TextEditor Create")]
    [VisualLogicBlockDescription("TextEditor Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of TextEditor)\r\n - errorMessage (String)\r\n")]
    public class TextEditorConstructor : LogicBlock
    {
        public Variable result;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The try also wraps the parameterless ActivateTrigger call, so an exception raised
            // during it lands in the catch as well, after result has already been set.
            try
            {
                result.Value = new TextEditor();
                ActivateTrigger();
            }
            catch
            {
                // The caught exception's details are discarded; only this fixed text is reported.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
