using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Sets spring (Single) field of JointSpring</summary>
	[VisualLogicBlock("spring", "UnityEngine/JointSpring", ParentName = "JointSpring Set")]
	[VisualLogicBlockDescription("Sets spring (Single) field of JointSpring")]
	public class JointSpringspringSet : LogicBlock
	{
	    public Variable JointSpringIn;
	    public Variable springIn;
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
	        // JointSpring is a struct, so this unboxing cast takes a copy. The value held by
	        // JointSpringIn is never changed, and the edited copy only leaves through
	        // JointSpringOut. A null or non-JointSpring input throws here, and errorMessage is not
	        // set.
	        UnityEngine.JointSpring JointSpring
	          = (UnityEngine.JointSpring)JointSpringIn.Value;
	        // The cast must match the boxed type exactly. A boxed double or int throws instead of
	        // being converted.
	        JointSpring.spring = (System.Single)springIn.Value;
	        // Written before any trigger fires so that blocks run from the exit already see the
	        // new value.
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
