/*
 * Exposes the damper field of a JointSpring input as an output; the block has no entry trigger and
 * registers no exit triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return damper (Single) field of JointSpring</summary>
	[VisualLogicBlock("damper", "UnityEngine/JointSpring", ParentName = "JointSpring Get")]
	[VisualLogicBlockDescription("Return damper (Single) field of JointSpring")]
	public class JointSpringdamperGet : LogicBlock
	{
	    public Variable JointSpringIn;

	    [ParameterEvents(OnGetValueDelegate="damperOutOut_onGetValue")]
	    public Variable damperOut;
	    /// <summary>
	    /// Casts the input to a JointSpring copy on each request and reads its damper; a
	    /// non-JointSpring input makes the cast throw.
	    /// </summary>
	    public void damperOutOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = ((UnityEngine.JointSpring)JointSpringIn.Value).damper;
	    }
	}
}
