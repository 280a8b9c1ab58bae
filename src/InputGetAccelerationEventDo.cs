using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetAccelerationEvent()
    /// 
    /// Input parameters:
    ///  - index (Int32)
    /// 
    /// Output parameters:
    ///  - index (Int32)
    ///  - result (AccelerationEvent)
    /// </summary>
	[VisualLogicBlock("GetAccelerationEvent", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetAccelerationEvent()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - index (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - index (Int32)\r\n" +
		" - result (AccelerationEvent)\r\n" +
		"")]
	public class InputGetAccelerationEventDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(int), Name = "index")]
		public Variable indexIn;

		[Parameter(VariableType.Out, typeof(int), Name = "index")]
		public Variable indexOut;

		[Parameter(VariableType.Out, typeof(AccelerationEvent), Name = "result")]
		public Variable result;

    /// <summary>
    /// Constructor
    /// </summary>
    public InputGetAccelerationEventDo()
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
    /// Implementation of behaviour InputGetAccelerationEventDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// The index must be between 0 and Input.accelerationEventCount minus 1. An
			// out-of-range index makes Unity throw, so no outputs are written and no trigger
			// fires.
			result.Value = UnityEngine.Input.GetAccelerationEvent((int)indexIn.Value);
			indexOut.Value = indexIn.Value;
			// The index is passed through after a successful read, so loops can advance it
			// downstream.
			ActivateTrigger();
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
