using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetAxisRaw()
    /// 
    /// Input parameters:
    ///  - axisName (String)
    /// 
    /// Output parameters:
    ///  - axisName (String)
    ///  - result (Single)
    /// </summary>
	[VisualLogicBlock("GetAxisRaw", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetAxisRaw()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - axisName (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - axisName (String)\r\n" +
		" - result (Single)\r\n" +
		"")]
	public class InputGetAxisRawDo : LogicBlock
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
    public InputGetAxisRawDo()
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
    /// Implementation of behaviour InputGetAxisRawDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// Unlike GetAxis, GetAxisRaw applies no smoothing, so keyboard axes give only -1, 0 or
			// 1. An axis name missing from the Input Manager throws ArgumentException.
			result.Value = UnityEngine.Input.GetAxisRaw((string)axisNameIn.Value);
			// The name is passed through only after a successful read, so downstream blocks never
			// see a name whose lookup failed.
			axisNameOut.Value = axisNameIn.Value;
			ActivateTrigger();
			// Custom triggers fire after Exit because GetUseCustomTriggers returns true.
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
