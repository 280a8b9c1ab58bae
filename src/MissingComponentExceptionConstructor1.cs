/*
 * Creates a UnityEngine.MissingComponentException from a message string and outputs it. The input
 * message is also passed through to the block's own message output for later blocks. Any exception
 * during creation, including a failed cast of the input, is caught and becomes a fixed error
 * message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"MissingComponentException Constructor

Input parameters:
 - message (String)

Output parameters:
 - message (String)
 - result (Instance of MissingComponentException)
 - errorMessage (String)
")]
    [VisualLogicBlockAttribute("Instance", "UnityEngine/MissingComponentException", ParentName = "MissingComponentException Create")]

    public class MissingComponentExceptionConstructor1 : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(string), Name = "message")]
	    public Variable messageIn;

	    [Parameter(VariableType.Output, typeof(string), Name = "message")]
	    public Variable messageOut;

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
		    try
		    {
		        // The string cast accepts null, which then becomes a null message argument. A
		        // non-string value throws here and lands in the catch.
		        result.Value = new UnityEngine.MissingComponentException((string)messageIn.Value);
			    // The message is echoed only after construction succeeds, so on the Error path
			    // messageOut keeps whatever it held before.
			    messageOut.Value = messageIn.Value;
			    ActivateTrigger();
		    }
		    catch
		    {
			    // The caught exception is not kept, so the message cannot tell a bad input apart
			    // from a constructor failure.
			    errorMessage.Value = "Object creation error!";
     		    ActivateTrigger("Error");
		    }
	    }
    }
}
