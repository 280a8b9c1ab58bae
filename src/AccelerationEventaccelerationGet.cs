/*
 * Copies the acceleration vector of an AccelerationEvent into accelerationOut, then fires the
 * default trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("acceleration","UnityEngine/AccelerationEvent",ParentName="AccelerationEvent Get")]
	[VisualLogicBlockDescription("Return acceleration (Vector3) property of AccelerationEvent")]
	public class AccelerationEventaccelerationGet : LogicBlock
	{
		public Variable AccelerationEventIn;
		[Parameter(VariableType.Unconnected,typeof(Vector3),Name="acceleration")]
		public Variable accelerationOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
		}
		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call in In, which runs after the
		/// default trigger has fired.
		/// </summary>
		public override bool GetUseCustomTriggers()	{ return true; }
		[EntryTrigger]
		public void In()
		{
			var AccelerationEvent = (UnityEngine.AccelerationEvent)AccelerationEventIn.Value;
			accelerationOut.Value = AccelerationEvent.acceleration;
			ActivateTrigger();
			 ActivateCustomTriggers();
		}
	}
}
