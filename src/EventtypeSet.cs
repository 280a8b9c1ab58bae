/*
 * Sets the type of the Event on EventIn to the EventType held in typeIn. It then forwards that
 * same instance on EventOut and fires the default trigger. A null or non-Event input skips the
 * change, sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets type (EventType) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Sets type (EventType) property of Event")]
	[VisualLogicBlock("type", "UnityEngine/Event", ParentName = "Event Set")]
	public class EventtypeSet : LogicBlock
	{
    	public Variable EventIn;
		public Variable typeIn;

        public Variable EventOut;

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
				// typeIn is cast with no check and must hold an EventType; the change is made on
				// the instance taken from EventIn.
				obj.type = (UnityEngine.EventType)typeIn.Value;

		        EventOut.Value = obj;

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
