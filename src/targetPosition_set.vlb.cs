using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Sets targetPosition (Single) field of JointSpring</summary>
	[VisualLogicBlock("targetPosition", "UnityEngine/JointSpring", ParentName = "JointSpring Set")]
	[VisualLogicBlockDescription("Sets targetPosition (Single) field of JointSpring")]
	public class JointSpringtargetPositionSet : LogicBlock
	{
	    public Variable JointSpringIn;
	    public Variable targetPositionIn;
	    public Variable JointSpringOut;
	    [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
	    public Variable errorMessage;
	    /// <summary>
	    /// Method called on creating the Logic Block to initialize default output data
	    /// </summary>
	    public override void OnInitializeDefaultData()
	    {
            RegisterOutputTrigger("Exit");
	    }
	    [EntryTrigger]
	    public void In()
	    {
	        // Unboxing a struct makes a copy. The edit below never reaches the value stored in
	        // JointSpringIn; callers must read JointSpringOut. A null or mismatched input throws,
	        // and errorMessage is not filled.
	        UnityEngine.JointSpring JointSpring
	          = (UnityEngine.JointSpring)JointSpringIn.Value;
	        // The boxed value must be exactly Single. Other numeric types throw instead of being
	        // widened or narrowed.
	        JointSpring.targetPosition = (System.Single)targetPositionIn.Value;
	        // This must come before the triggers so that connected blocks see the new
	        // targetPosition.
	        JointSpringOut.Value = JointSpring;
	        ActivateTrigger();
	        ActivateCustomTriggers();
	    }
	    /// <summary>
	    ///  This method is checked by the runtime to know if custom "exit" output triggers should be run
	    /// </summary>
	    /// <returns>True if custom "exit" output triggers should be run, false if default "exit" output trigger should be run</returns>
	    public override bool GetUseCustomTriggers()
	    {
	        return true;
	    }
	}
}
