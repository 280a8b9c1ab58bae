/*
 * Reads the StackTrace string of a UnityEngine.MissingComponentException. When the input is an
 * instance, the text goes to the output and the default trigger fires. Otherwise a fixed message
 * is written and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("StackTrace", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Get")]
    [VisualLogicBlockDescription("Return StackTrace (String) property of MissingComponentException")]

    public class MissingComponentExceptionStackTraceGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.MissingComponentException), Name = "MissingComponentException")]
	    public Variable MissingComponentExceptionIn;

	    [Parameter(VariableType.Output, typeof(string), Name = "StackTrace")]
	    public Variable stacktraceOut;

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
		    // Both a null input and a value of another type become null through the as cast.
		    UnityEngine.MissingComponentException obj = MissingComponentExceptionIn.Value as UnityEngine.MissingComponentException;

		    if (obj != null)
		    {
			    // StackTrace is filled in when an exception is thrown, so an exception that was
			    // only constructed gives null here, and the default trigger still fires.
			    stacktraceOut.Value = obj.StackTrace;
			    ActivateTrigger();
		    }
		    else
            {
			    errorMessage.Value = "MissingComponentException is NULL";
			    ActivateTrigger("Error");
		    }
	    }
    }
}
