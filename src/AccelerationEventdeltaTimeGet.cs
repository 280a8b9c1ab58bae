/*
 * Copies the deltaTime value (a Single) of an AccelerationEvent into deltatimeOut, then fires the
 * default trigger and after it the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("deltaTime","UnityEngine/AccelerationEvent",ParentName="AccelerationEvent Get")]
	[VisualLogicBlockDescription("Return deltaTime (Single) property of AccelerationEvent")]
	public class AccelerationEventdeltaTimeGet : LogicBlock
	{
		public Variable AccelerationEventIn;
		public Variable deltatimeOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
		}
		public override bool GetUseCustomTriggers()	{ return true; }
		[EntryTrigger]
		public void In()
		{
			var AccelerationEvent = (UnityEngine.AccelerationEvent)AccelerationEventIn.Value;
			deltatimeOut.Value = AccelerationEvent.deltaTime;
			// deltatimeOut is set before either trigger fires, so both see the new value.
			ActivateTrigger();
			 ActivateCustomTriggers();
		}
	}
}
