/*
 * Builds a UnityEngine.Keyframe from a time and a value when the entry trigger fires and publishes
 * it as result. Both inputs are echoed to matching outputs so later blocks can reuse them. On
 * success Exit fires through the default trigger; on any exception the block sets an error message
 * and fires Error instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/Keyframe", ParentName = "Keyframe Create")]
	[VisualLogicBlockDescription("Keyframe Constructor\r\n\r\nInput parameters:\r\n - time (Single)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - time (Single)\r\n - value (Single)\r\n - result (Instance of Keyframe)\r\n - errorMessage (String)\r\n")]
	public class KeyframeConstructor : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(System.Single), Name = "time")]
		public Variable timeIn;

		[Parameter(VariableType.Output, typeof(System.Single), Name = "time")]
		public Variable timeOut;

		[Parameter(VariableType.Input, typeof(System.Single), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(System.Single), Name = "value")]
		public Variable valueOut;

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
				// Both inputs are unboxed to Single, so a null or non-float value, such as a boxed
				// double 1.0, throws here and falls into the catch.
				result.Value=new UnityEngine.Keyframe((System.Single)timeIn.Value,(System.Single)valueIn.Value);

				timeOut.Value = timeIn.Value;
				valueOut.Value = valueIn.Value;

				ActivateTrigger();
			}
			catch
			{
				// The exception itself is discarded, and only this fixed text reaches the output.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
