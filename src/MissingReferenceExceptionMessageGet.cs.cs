/*
 * Outputs the Message text of a MissingReferenceException, or an error text on the Error trigger
 * when the input is null or of another type.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return Message (String) property of MissingReferenceException")]
    [VisualLogicBlock("Message", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
    public class MissingReferenceExceptionMessageGet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;


        //Output parameters
        [Parameter(VariableType.Output, typeof (string), Name = "Message")]
        public Variable messageOut;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

		/// <summary>
		/// Exit and Error are registered here so both outcomes of In can be wired in the graph.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
            // The as cast returns null rather than throwing, and that is what routes bad input to
            // Error instead of raising an exception.
            var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;

            if(instance != null)
            {
                // The message is read at the moment In runs and stored in the output.
                messageOut.Value = instance.Message;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "MissingReferenceException is NULL";
                ActivateTrigger("Error");
            }
		}
    }
}
