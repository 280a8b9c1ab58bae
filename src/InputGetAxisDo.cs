using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetAxis()
    /// 
    /// Input parameters:
    ///  - axisName (String)
    /// 
    /// Output parameters:
    ///  - axisName (String)
    ///  - result (Single)
    /// </summary>
	[VisualLogicBlock("GetAxis", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetAxis()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - axisName (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - axisName (String)\r\n" +
		" - result (Single)\r\n" +
		"")]
	public class InputGetAxisDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name = "axisName")]
		public Variable axisNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "axisName")]
		public Variable axisNameOut;

		[Parameter(VariableType.Out, typeof(float), Name = "result")]
		public Variable result;

    /// <summary>
    /// Constructor
    /// </summary>
    public InputGetAxisDo()
    {
    }

    /// <summary>
    /// Override of OnInitializeDefaultData
    /// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

    /// <summary>
    /// Implementation of behaviour InputGetAxisDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// The cast assumes the input holds a string. Unity's Input.GetAxis throws
			// ArgumentException when the axis name is not defined in the Input Manager, and it
			// returns a smoothed value in the range -1 to 1.
			result.Value = UnityEngine.Input.GetAxis((string)axisNameIn.Value);
			// The name is copied to the output only after the call, so a throwing lookup leaves
			// the outputs unchanged and fires no trigger.
			axisNameOut.Value = axisNameIn.Value;
			ActivateTrigger();
			// Runs after the Exit trigger because GetUseCustomTriggers returns true for this
			// block.
			ActivateCustomTriggers();
		}

    /// <summary>
    /// Overriding default custom trigger policy.
    /// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
