/*
 * Outputs the StackTrace text of a MissingReferenceException. When the input is null or of another
 * type, it fires Error with an error message instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The description attribute and the class name are what the visual editor lists under the
    /// MissingReferenceException Get group.
    /// </summary>
    [VisualLogicBlockDescription(@"Return StackTrace (String) property of MissingReferenceException")]
    [VisualLogicBlock("StackTrace", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
    public class MissingReferenceExceptionStackTraceGet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;


        //Output parameters
        [Parameter(VariableType.Output, typeof (string), Name = "StackTrace")]
        public Variable stacktraceOut;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
            // The as cast yields null instead of throwing for a wrong type, so that input also
            // ends in the Error branch.
            var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;

            if(instance != null)
            {
                // For an exception that was created but never thrown, StackTrace is null, and that
                // null is passed on as a success.
                stacktraceOut.Value = instance.StackTrace;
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
