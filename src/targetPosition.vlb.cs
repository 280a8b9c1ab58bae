/*
 * Exposes the targetPosition field of a JointSpring input as an output; the block has no entry
 * trigger and registers no exit triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return targetPosition (Single) field of JointSpring</summary>
	[VisualLogicBlock("targetPosition", "UnityEngine/JointSpring", ParentName = "JointSpring Get")]
	[VisualLogicBlockDescription("Return targetPosition (Single) field of JointSpring")]
	public class JointSpringtargetPositionGet : LogicBlock
	{
	    public Variable JointSpringIn;

	    [ParameterEvents(OnGetValueDelegate="targetpositionOutOut_onGetValue")]
	    public Variable targetpositionOut;
	    /// <summary>
	    /// Casts the input to a JointSpring copy on each request and returns its targetPosition; a
	    /// non-JointSpring input makes the cast throw.
	    /// </summary>
	    public void targetpositionOutOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = ((UnityEngine.JointSpring)JointSpringIn.Value).targetPosition;
	    }
	}
}
