/*
 * Builds a Keyframe from time, value, inTangent and outTangent when the entry trigger fires and
 * writes it to result. Each of the four inputs is then copied to its same-named output. Exit fires
 * on success through the default trigger; any exception instead sets a fixed error message and
 * fires Error.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/Keyframe", ParentName = "Keyframe Create")]
	[VisualLogicBlockDescription("Keyframe Constructor\r\n\r\nInput parameters:\r\n - time (Single)\r\n - value (Single)\r\n - inTangent (Single)\r\n - outTangent (Single)\r\n\r\nOutput parameters:\r\n - time (Single)\r\n - value (Single)\r\n - inTangent (Single)\r\n - outTangent (Single)\r\n - result (Instance of Keyframe)\r\n - errorMessage (String)\r\n")]
	public class KeyframeConstructor1 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(System.Single), Name = "time")]
		public Variable timeIn;

		[Parameter(VariableType.Output, typeof(System.Single), Name = "time")]
		public Variable timeOut;

		[Parameter(VariableType.Input, typeof(System.Single), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(System.Single), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.Input, typeof(System.Single), Name = "inTangent")]
		public Variable inTangentIn;

		[Parameter(VariableType.Output, typeof(System.Single), Name = "inTangent")]
		public Variable inTangentOut;

		[Parameter(VariableType.Input, typeof(System.Single), Name = "outTangent")]
		public Variable outTangentIn;

		[Parameter(VariableType.Output, typeof(System.Single), Name = "outTangent")]
		public Variable outTangentOut;

		[Parameter(VariableType.Output, typeof(UnityEngine.Keyframe), Name = "result" )]
		public Variable result;

		[Parameter(VariableType.Output, typeof( System.String ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
 		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// All four inputs must hold boxed Single values. For example, 2 boxed as an Int32
				// fails the unboxing cast, and control jumps to the catch before result is
				// written.
				result.Value=new UnityEngine.Keyframe((System.Single)timeIn.Value,(System.Single)valueIn.Value,(System.Single)inTangentIn.Value,(System.Single)outTangentIn.Value);

				// The echoes run only after construction succeeds, so on the Error path these four
				// outputs keep whatever they held before.
				timeOut.Value = timeIn.Value;
				valueOut.Value = valueIn.Value;
				inTangentOut.Value = inTangentIn.Value;
				outTangentOut.Value = outTangentIn.Value;

				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
