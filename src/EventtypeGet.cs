/*
 * Copies the type EventType of the Event on EventIn into typeOut when In fires, then fires the
 * default trigger. If EventIn holds null or a non-Event value, errorMessage is set, Error fires,
 * and typeOut is not written.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return type (EventType) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return type (EventType) property of Event")]
	[VisualLogicBlock("type", "UnityEngine/Event", ParentName = "Event Get")]
	public class EventtypeGet : LogicBlock
	{
    	public Variable EventIn;
		public Variable typeOut;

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
				// The EventType is an enum value copied at this moment, so a later change to the
				// Event's type does not reach typeOut.
				typeOut.Value = obj.type;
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
