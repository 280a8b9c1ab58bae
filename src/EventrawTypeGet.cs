/*
 * Copies the rawType EventType of the Event on EventIn into rawtypeOut when In fires, then fires
 * the default trigger. A null or non-Event input sets errorMessage, fires Error and leaves
 * rawtypeOut unchanged.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return rawType (EventType) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return rawType (EventType) property of Event")]
	[VisualLogicBlock("rawType", "UnityEngine/Event", ParentName = "Event Get")]
	public class EventrawTypeGet : LogicBlock
	{
    	public Variable EventIn;
		public Variable rawtypeOut;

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
			// The as cast turns a value of any other type into null, so that value falls into the
			// Error branch rather than throwing.
			UnityEngine.Event obj = EventIn.Value as UnityEngine.Event;

			if (obj != null)
			{
				rawtypeOut.Value = obj.rawType;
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
