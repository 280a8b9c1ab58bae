/*
 * Sets the Source string of a UnityEngine.MissingComponentException, the property System.Exception
 * uses to name the application or object that caused the error. In writes the input string to the
 * instance, passes the same instance to its output for chaining, and fires the default trigger. A
 * missing or mistyped instance gives a fixed message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Source", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Set")]
    [VisualLogicBlockDescription("Sets Source (String) property of MissingComponentException")]

    public class MissingComponentExceptionSourceSet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.MissingComponentException), Name = "MissingComponentException")]
	    public Variable MissingComponentExceptionIn;

        [Parameter(VariableType.Input, typeof(string), Name = "Source")]
	    public Variable SourceIn;

	    [Parameter(VariableType.Output, typeof(UnityEngine.MissingComponentException), Name = "MissingComponentException")]
	    public Variable MissingComponentExceptionOut;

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
		    // The as cast makes an empty input and a non-matching type both null, so both go to
		    // the else branch.
		    UnityEngine.MissingComponentException obj = MissingComponentExceptionIn.Value as UnityEngine.MissingComponentException;

		    if (obj != null)
		    {
		        // The string cast lets a null Source through to the setter. A non-string value
		        // throws, and there is no try block here to route that to Error.
		        obj.Source = (string)SourceIn.Value;
			    MissingComponentExceptionOut.Value = obj;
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
