/*
 * Builds a new UnityEngine.MissingComponentException with no arguments and hands it to the result
 * output. Construction runs inside a try block, so any exception raised while creating it is
 * replaced by a fixed error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Instance", "UnityEngine/MissingComponentException", ParentName = "MissingComponentException Create")]
    [VisualLogicBlockDescription(
@"MissingComponentException Constructor

Output parameters:
 - result (Instance of MissingComponentException)
 - errorMessage (String)
")]

    public class MissingComponentExceptionConstructor : LogicBlock
    {
	    [Parameter(VariableType.Output, typeof(UnityEngine.MissingComponentException), Name = "result")]
	    public Variable result;

	    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
	    public void In()
	    {
		    // The catch takes every exception type and drops its details. Only the fixed text
		    // reaches errorMessage.
		    try
		    {
		        result.Value = new UnityEngine.MissingComponentException();
			    // The default trigger fires only after result has been assigned.
			    ActivateTrigger();
		    }
		    catch
		    {
			    errorMessage.Value = "Object creation error!";
     		    ActivateTrigger("Error");
		    }
	    }
    }
}
