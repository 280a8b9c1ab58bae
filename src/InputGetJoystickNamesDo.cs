using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetJoystickNames()
    /// 
    /// Output parameters:
    ///  - result (String[])
    /// </summary>
	[VisualLogicBlock("GetJoystickNames", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetJoystickNames()\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - result (String[])\r\n" +
		"")]
	public class InputGetJoystickNamesDo : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(string[]), Name = "result")]
		public Variable result;

    /// <summary>
    /// Constructor
    /// </summary>
    public InputGetJoystickNamesDo()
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
    /// Implementation of behaviour InputGetJoystickNamesDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// The array has one entry per connected joystick. It can be empty, and entries for
			// disconnected joysticks may be empty strings rather than removed.
			result.Value = UnityEngine.Input.GetJoystickNames();
			ActivateTrigger();
			// Custom triggers fire after Exit because this block opts in through
			// GetUseCustomTriggers.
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
