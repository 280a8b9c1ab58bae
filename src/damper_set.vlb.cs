using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Sets damper (Single) field of JointSpring</summary>
	[VisualLogicBlock("damper", "UnityEngine/JointSpring", ParentName = "JointSpring Set")]
	[VisualLogicBlockDescription("Sets damper (Single) field of JointSpring")]
	public class JointSpringdamperSet : LogicBlock
	{
	    public Variable JointSpringIn;
	    public Variable damperIn;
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
	        // The cast copies the struct. Only JointSpringOut carries the changed damper, and
	        // JointSpringIn keeps its old value. A null or wrong-typed input throws here, and
	        // errorMessage is left untouched.
	        UnityEngine.JointSpring JointSpring
	          = (UnityEngine.JointSpring)JointSpringIn.Value;
	        // Needs a boxed Single exactly. A boxed double or int fails the unboxing cast rather
	        // than being converted.
	        JointSpring.damper = (System.Single)damperIn.Value;
	        // The output is assigned before triggering so downstream blocks read the updated
	        // struct.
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
