/*
 * Exposes the Data dictionary of a UnityEngine.MissingComponentException, which is the key/value
 * store inherited from System.Exception. When the input is an instance, In sends the dictionary to
 * the output and fires the default trigger. Otherwise it writes a fixed message and fires Error.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Data", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Get")]
    [VisualLogicBlockDescription("Return Data (IDictionary) property of MissingComponentException")]

    public class MissingComponentExceptionDataGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.MissingComponentException), Name = "MissingComponentException")]
	    public Variable MissingComponentExceptionIn;

	    [Parameter(VariableType.Output, typeof(System.Collections.IDictionary), Name = "Data")]
	    public Variable dataOut;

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
		    // The as cast turns both an empty input and a value of another type into null, so both
		    // take the else branch.
		    UnityEngine.MissingComponentException obj = MissingComponentExceptionIn.Value as UnityEngine.MissingComponentException;

		    if (obj != null)
		    {
			    // Data is an instance member, so it is read only inside the null-checked branch.
			    dataOut.Value = obj.Data;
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
