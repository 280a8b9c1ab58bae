/*
 * Assigns the value held in current to the static UnityEngine.Event.current when In fires. It then
 * fires the default trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets current (Event) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Sets current (Event) property of Event")]
	[VisualLogicBlock("current", "UnityEngine/Event", ParentName = "Event Set")]
	public class EventcurrentSet : LogicBlock
	{
        public Variable current;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// This block has no null branch or Error trigger, and casting a null value to a
			// reference type gives null, so null is assigned as it is.
			UnityEngine.Event.current = (UnityEngine.Event)current.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true on every call; In pairs this with its ActivateCustomTriggers call.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

	}
}
