/*
 * Copies the modifiers of the Event on EventIn into modifiersOut when In fires, then fires the
 * default trigger. If EventIn is null or not an Event, errorMessage is set, Error fires, and
 * modifiersOut keeps its earlier value.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return modifiers (EventModifiers) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return modifiers (EventModifiers) property of Event")]
	[VisualLogicBlock("modifiers", "UnityEngine/Event", ParentName = "Event Get")]
	public class EventmodifiersGet : LogicBlock
	{
    	public Variable EventIn;
		public Variable modifiersOut;

		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
			UnityEngine.Event obj = EventIn.Value as UnityEngine.Event;

			if (obj != null)
			{
				// EventModifiers is a flags enum, so one value can carry several modifier keys at
				// once, for example Shift and Control together.
				modifiersOut.Value = obj.modifiers;
                ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }
	}
}
