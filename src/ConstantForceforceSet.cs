/*
 * Writes a Vector3 into the force of a UnityEngine.ConstantForce. In checks the component input
 * first, and a missing or mistyped component gives a fixed message and the Error trigger.
 * Otherwise the force is set, the same component is passed to the output so later blocks can chain
 * on it, and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("force", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription("Sets force (Vector3) property of ConstantForce")]

    public class ConstantForceforceSet : LogicBlock
    {
	    [Parameter(VariableType.Input, typeof(UnityEngine.ConstantForce), Name = "ConstantForce")]
	    public Variable ConstantForceIn;

	    [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "force")]
	    public Variable forceIn;

	    [Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "ConstantForce")]
	    public Variable ConstantForceOut;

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
            bool success = true;
    
		    // The as cast turns an empty input and a non-ConstantForce value alike into null.
		    UnityEngine.ConstantForce ConstantForce = ConstantForceIn.Value as UnityEngine.ConstantForce;

		    bool result_ConstantForce = (ConstantForce != null);
		    if (result_ConstantForce != success)
		    {
			    errorMessage.Value = "ConstantForce is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if (result_ConstantForce == success)
		    {
    		    
			    // The direct cast unboxes the input, so forceIn must hold a Vector3. Unlike the
			    // component, it gets no null check before use.
			    ConstantForce.force = (UnityEngine.Vector3)forceIn.Value;
			    // The output carries the same component that was just changed, not a new one.
			    ConstantForceOut.Value = ConstantForce;
			    ActivateTrigger();
		    }
	    }
    }
}
