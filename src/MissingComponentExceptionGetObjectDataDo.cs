/*
 * Calls GetObjectData on a UnityEngine.MissingComponentException, which writes the exception's
 * state into a caller-supplied SerializationInfo for the given StreamingContext. After a null
 * check on the instance, the call fills info in place. Then info and context are echoed to their
 * outputs, the instance itself goes to the MissingComponentException output, and the default
 * trigger fires. A missing or mistyped instance instead yields a fixed message and the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetObjectData", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Do")]
    [VisualLogicBlockDescription(
@"MissingComponentException.GetObjectData()

Input parameters:
 - MissingComponentException Instance (MissingComponentException)
 - info (SerializationInfo)
 - context (StreamingContext)

Output parameters:
 - info (SerializationInfo)
 - context (StreamingContext)
")]

    public class MissingComponentExceptionGetObjectDataDo : LogicBlock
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

	    [Parameter(VariableType.Input, typeof(System.Runtime.Serialization.SerializationInfo), Name = "info")]
	    public Variable infoIn;

	    [Parameter(VariableType.Output, typeof(System.Runtime.Serialization.SerializationInfo), Name = "info")]
	    public Variable infoOut;

	    [Parameter(VariableType.Input, typeof(System.Runtime.Serialization.StreamingContext), Name = "context")]
	    public Variable contextIn;

	    [Parameter(VariableType.Output, typeof(System.Runtime.Serialization.StreamingContext), Name = "context")]
	    public Variable contextOut;

	    /// <summary>
	    /// Although this is named result, it carries the input instance onward, since GetObjectData
	    /// itself returns nothing.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(UnityEngine.MissingComponentException), Name = "MissingComponentException")]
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
			    // The early return keeps the serialization call from running on a null instance.
			    return;
		    }

		    // The info cast is a reference cast, but StreamingContext is a struct, so contextIn
		    // must hold a boxed StreamingContext. No try block surrounds this call, so an
		    // exception from it is not routed to Error.
		    obj.GetObjectData((System.Runtime.Serialization.SerializationInfo)infoIn.Value, (System.Runtime.Serialization.StreamingContext)contextIn.Value);
		    // Forwarding the same info object lets later blocks read the values that GetObjectData
		    // just added to it.
		    infoOut.Value = infoIn.Value;
		    contextOut.Value = contextIn.Value;

		    // Outputting the instance lets further blocks be chained on the same exception.
		    result.Value = obj;
		    ActivateTrigger();
	    }
    }
}
