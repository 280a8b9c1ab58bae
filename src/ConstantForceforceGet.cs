/*
 * Reads the force vector of a UnityEngine.ConstantForce for the visual logic graph. In takes the
 * component from its input and, if one is present, copies force to the output and fires the
 * default trigger; otherwise it writes a fixed message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("force", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription("Return force (Vector3) property of ConstantForce")]

    public class ConstantForceforceGet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.ConstantForce), Name = "ConstantForce")]
	    public Variable ConstantForceIn;

	    [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "force")]
	    public Variable forceOut;

	    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
		    // Both triggers are registered here so that the default path and the "Error" path used
		    // by In exist on the block.
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
	    public void In()
	    {
            bool success = true;

		    // The as cast gives null both for an empty input and for a value of another type, so
		    // both cases take the Error branch.
		    UnityEngine.ConstantForce ConstantForce = ConstantForceIn.Value as UnityEngine.ConstantForce;

		    bool result_ConstantForce = (ConstantForce != null);
		    if (result_ConstantForce != success)
		    {
			    errorMessage.Value = "ConstantForce is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    // This is always true at this point, because the false case has already returned.
		    if (result_ConstantForce == success)
		    {
			    forceOut.Value = ConstantForce.force;
			    ActivateTrigger();
		    }
	    }
    }
}
