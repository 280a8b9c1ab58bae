/*
 * Replaces the mousePosition of the Event on EventIn with the Vector2 in mousePositionIn. It then
 * sends that same instance to EventOut and fires the default trigger. When EventIn is null or not
 * an Event, nothing is written, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets mousePosition (Vector2) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Sets mousePosition (Vector2) property of Event")]
	[VisualLogicBlock("mousePosition", "UnityEngine/Event", ParentName = "Event Set")]
	public class EventmousePositionSet : LogicBlock
	{
    	public Variable EventIn;
		public Variable mousePositionIn;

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
				// Only EventIn is tested; mousePositionIn is cast directly and must hold a
				// Vector2. The write lands on the instance read from EventIn.
				obj.mousePosition = (UnityEngine.Vector2)mousePositionIn.Value;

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
