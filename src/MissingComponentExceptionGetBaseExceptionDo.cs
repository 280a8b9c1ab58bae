/*
 * Calls GetBaseException on a UnityEngine.MissingComponentException and outputs the resulting
 * System.Exception. The input is checked first: a missing or wrong-typed instance sets a fixed
 * message, fires Error and returns before the call. Otherwise result receives the innermost
 * exception of the InnerException chain, or the instance itself when it has no inner exception,
 * and then the default trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"MissingComponentException.GetBaseException()

Input parameters:
 - MissingComponentException Instance (MissingComponentException)

Output parameters:
 - result (Exception)
")]
    [VisualLogicBlockAttribute("GetBaseException", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Do")]

    public class MissingComponentExceptionGetBaseExceptionDo : LogicBlock
    {
	    /// <summary>
	    /// MissingComponentException Instance
	    /// Type: UnityEngine.MissingComponentException
	    /// </summary>
	    [Parameter(VariableType.Input, typeof(UnityEngine.MissingComponentException), Name = "MissingComponentException Instance")]
	    public Variable MissingComponentExceptionIn;

	    /// <summary>
	    /// Error message
	    /// Type: String
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	    public Variable errorMessage;

	    /// <summary>
	    /// The output is typed as System.Exception rather than MissingComponentException, because
	    /// the innermost exception can be of any exception type.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(System.Exception), Name = "result")]
	    public Variable result;

        public override void OnInitializeDefaultData()
        {
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
		    UnityEngine.MissingComponentException obj = MissingComponentExceptionIn.Value as UnityEngine.MissingComponentException;

		    if (obj == null)
		    {
			    errorMessage.Value = "MissingComponentException Instance is NULL";
			    ActivateTrigger("Error");
			    // Returning here stops the call below from running on a null instance.
			    return;
		    }

		    // For example, an instance built with an inner exception that has no inner exception
		    // of its own yields that inner exception here.
		    result.Value = obj.GetBaseException();
		    ActivateTrigger();
	    }
    }
}
