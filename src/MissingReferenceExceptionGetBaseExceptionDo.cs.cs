/*
 * Calls GetBaseException on a MissingReferenceException input and outputs the Exception it
 * returns. A missing instance is reported through the error message and the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"MissingReferenceException.GetBaseException()

Input parameters:
 - MissingReferenceException Instance (MissingReferenceException)

Output parameters:
 - result (Exception)
")]
    [VisualLogicBlock("GetBaseException", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Do")]
    public class MissingReferenceExceptionGetBaseExceptionDo : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;

        
        //Error parameter
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;


        //Output parameters
        [Parameter(VariableType.Output, typeof (System.Exception), Name = "result")]
        public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
		    // A null input or a value of another type becomes null here, which the guard below
		    // sends to Error.
		    var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;
            if (instance == null)
		    {
		        errorMessage.Value = "MissingReferenceException Instance is NULL";
                ActivateTrigger("Error");
		        // Returning here leaves result unwritten and the success trigger unfired on the
		        // error path.
		        return;
		    }
			// GetBaseException follows the InnerException chain to its end. If A wraps B and B
			// wraps nothing, the result is B. With no inner exception, the result is the instance
			// itself.
			result.Value = (System.Exception)instance.GetBaseException();
			ActivateTrigger();
		}
    }
}
