/*
 * Reads the TargetSite of a UnityEngine.MissingComponentException as a
 * System.Reflection.MethodBase. When the input is an instance, the value goes to the output and
 * the default trigger fires. Otherwise a fixed message is written and Error fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("TargetSite", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Get")]
    [VisualLogicBlockDescription("Return TargetSite (MethodBase) property of MissingComponentException")]

    public class MissingComponentExceptionTargetSiteGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.MissingComponentException), Name = "MissingComponentException")]
	    public Variable MissingComponentExceptionIn;

	    [Parameter(VariableType.Output, typeof(System.Reflection.MethodBase), Name = "TargetSite")]
	    public Variable targetsiteOut;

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
		    // The as cast sends a null input and a value of another type alike to the Error
		    // branch.
		    UnityEngine.MissingComponentException obj = MissingComponentExceptionIn.Value as UnityEngine.MissingComponentException;

		    if (obj != null)
		    {
			    // TargetSite names the method that threw the exception, so a never-thrown
			    // exception gives null here, which still counts as success.
			    targetsiteOut.Value = obj.TargetSite;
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
