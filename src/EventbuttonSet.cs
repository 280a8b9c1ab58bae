/*
 * Writes buttonIn into the button field of the Event taken from EventIn. It then passes that same
 * instance out on EventOut and fires the default trigger. If EventIn holds null or a non-Event
 * value, errorMessage is set, Error fires, and EventOut is left as it was.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets button (Int32) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Sets button (Int32) property of Event")]
	[VisualLogicBlock("button", "UnityEngine/Event", ParentName = "Event Set")]
	public class EventbuttonSet : LogicBlock
	{
    	public Variable EventIn;
		[Parameter(VariableType.IN, typeof(int), Name = "button")]
		public Variable buttonIn;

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
				// Only the Event is tested; buttonIn is cast with no guard, so it must hold an int
				// when In runs. The change is made on the instance read from EventIn, not on a
				// copy.
				obj.button = (System.Int32)buttonIn.Value;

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
