/*
 * Exposes the spring value of a JointSpring input as an output that is computed whenever the
 * output is read, not when the block runs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("spring", "UnityEngine/JointSpring", ParentName = "JointSpring Get")]
	[VisualLogicBlockDescription ("Return spring (Single) field of JointSpring")]
	public class JointSpringspringGet : LogicBlock
	{
		public Variable	JointSpringIn;

		[ParameterEvents (OnGetValueDelegate = "springOutOut_onGetValue")]
		public Variable springOut;

		public void springOutOut_onGetValue (VariableEventArgs args)
		{
			// This unboxing cast throws if the input is empty or holds anything other than a
			// JointSpring. The attribute finds this handler by its name string, so the two must be
			// renamed together.
			args.variableValue = ((JointSpring)JointSpringIn.Value).spring;
		}
	}
}
