/*
 * Creates a UnityEngine.MissingComponentException from a message and an inner exception, sends it
 * to result, and echoes both inputs to their matching outputs. All of this sits in one try block.
 * If a cast or the constructor fails, the echoes and the default trigger are skipped, a fixed
 * message is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"MissingComponentException Constructor

Input parameters:
 - message (String)
 - innerException (Exception)

Output parameters:
 - message (String)
 - innerException (Exception)
 - result (Instance of MissingComponentException)
 - errorMessage (String)
")]
    [VisualLogicBlockAttribute("Instance", "UnityEngine/MissingComponentException", ParentName = "MissingComponentException Create")]

    public class MissingComponentExceptionConstructor2 : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(string), Name = "message")]
	    public Variable messageIn;

	    [Parameter(VariableType.Output, typeof(string), Name = "message")]
	    public Variable messageOut;

	    [Parameter(VariableType.Input, typeof(System.Exception), Name = "innerException")]
	    public Variable innerExceptionIn;

	    [Parameter(VariableType.Output, typeof(System.Exception), Name = "innerException")]
	    public Variable innerExceptionOut;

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
		        // Both casts are reference casts, so null inputs pass through as null arguments. A
		        // value of the wrong type throws InvalidCastException, which the catch handles.
		        result.Value = new UnityEngine.MissingComponentException((string)messageIn.Value, (System.Exception)innerExceptionIn.Value);
			    // These echoes run only on success. The Error path leaves messageOut and
			    // innerExceptionOut as they were.
			    messageOut.Value = messageIn.Value;
			    innerExceptionOut.Value = innerExceptionIn.Value;
			    ActivateTrigger();
		    }
		    catch
		    {
			    // The original exception is discarded, so every failure reports the same text.
			    errorMessage.Value = "Object creation error!";
     		    ActivateTrigger("Error");
		    }
	    }
    }
}
